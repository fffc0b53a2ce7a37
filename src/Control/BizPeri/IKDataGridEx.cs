/*
 * Paints a row number and, optionally, a check box into each row header of the grid. A mouse-down
 * on a row header toggles that row index in checkedRows and invalidates, so the following OnPaint
 * redraws the boxes. OnPaint finds the visible rows by hit-testing the middle of the header column
 * down the client area. Checked state is kept by row position, not by record, and the shown code
 * never clears it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
	/// <summary>
	/// 行头显示行号和复选框的表格
	/// </summary>
	public class IKDataGridEx : DataGrid
	{
		/// <summary>
		/// Holds boxed row indexes; Contains and Remove compare by value, so a second click on the
		/// same header removes what the first added.
		/// </summary>
		private ArrayList checkedRows = new ArrayList();

		/// <summary>
		/// 起始行号
		/// </summary>
		public int RowBeginIndex { get; set; }

		/// <summary>
		/// 是否显示行号
		/// </summary>
		public bool ShowRowIndex { get; set; }

		/// <summary>
		/// 行头是否显示复选框
		/// </summary>
		public bool RowHeaderCheck { get; set; }

		public string NoMember { get; set; }

		/// <summary>
		/// 未绑定数据时不结束编辑：Mono 的 DataGrid 此时会因没有 ListManager 而出错
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			if (this.ListManager != null)
			{
				base.OnLeave(e);
			}
		}

		/// <summary>
		/// 单击行头切换复选框
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			DataGrid.HitTestInfo hit = this.HitTest(e.X, e.Y);
			// The base handler still runs after the toggle, so the grid's own header handling is
			// kept.
			if (this.RowHeaderCheck && hit.Type == DataGrid.HitTestType.RowHeader)
			{
				if (this.checkedRows.Contains(hit.Row))
				{
					this.checkedRows.Remove(hit.Row);
				}
				else
				{
					this.checkedRows.Add(hit.Row);
				}
				this.Invalidate();
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// 在行头绘制复选框和行号
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// && binds tighter than ||, so painting stops when unbound, when headers are hidden,
			// or when neither feature is on.
			if (this.ListManager == null || !this.RowHeadersVisible || !this.ShowRowIndex && !this.RowHeaderCheck)
			{
				return;
			}
			using (StringFormat format = new StringFormat())
			using (SolidBrush brush = new SolidBrush(this.HeaderForeColor))
			{
				format.Alignment = StringAlignment.Far;
				format.LineAlignment = StringAlignment.Center;
				// After a row is drawn, y jumps to its bottom, so each row is handled once; pixel
				// rows outside any header advance one at a time.
				for (int y = 0; y < this.ClientSize.Height; y++)
				{
					DataGrid.HitTestInfo hit = this.HitTest(this.RowHeaderWidth / 2, y);
					// Skips row indexes at or past the list count, such as the grid's append row.
					if (hit.Type != DataGrid.HitTestType.RowHeader || hit.Row >= this.ListManager.Count)
					{
						continue;
					}
					Rectangle cell = this.GetCellBounds(hit.Row, 0);
					Rectangle header = new Rectangle(cell.X - this.RowHeaderWidth, cell.Y, this.RowHeaderWidth, cell.Height);
					y = cell.Bottom;
					if (this.RowHeaderCheck)
					{
						// A 13-pixel box, 2 pixels from the left edge and centred vertically: for
						// a 20-pixel row it starts (20-13)/2 = 3 pixels down.
						ControlPaint.DrawCheckBox(e.Graphics, header.X + 2, header.Y + (header.Height - 13) / 2, 13, 13, this.checkedRows.Contains(hit.Row) ? ButtonState.Checked : ButtonState.Normal);
					}
					if (this.ShowRowIndex)
					{
						e.Graphics.DrawString((hit.Row + this.RowBeginIndex).ToString(), this.Font, brush, header, format);
					}
				}
			}
		}
	}
}
