using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
	/// <summary>
	/// 带右键命令菜单和分页的表格
	/// </summary>
	public class IKExtendGrid : IKDataGridEx
	{
		private MenuItem miQuery = new MenuItem("查询");
		private MenuItem miRefresh = new MenuItem("刷新");
		private MenuItem miSort = new MenuItem("排序");
		private MenuItem miCopy = new MenuItem("复制");
		private MenuItem miPaste = new MenuItem("粘贴");
		private MenuItem miExcel = new MenuItem("导出Excel");
		private MenuItem miPrint = new MenuItem("打印");
		private MenuItem miPreview = new MenuItem("打印预览");
		private MenuItem miFirst = new MenuItem("首条");
		private MenuItem miPrevious = new MenuItem("上条");
		private MenuItem miNext = new MenuItem("下条");
		private MenuItem miLast = new MenuItem("末条");
		private MenuItem miFirstPage = new MenuItem("首页");
		private MenuItem miPrevPage = new MenuItem("上页");
		private MenuItem miNextPage = new MenuItem("下页");
		private MenuItem miLastPage = new MenuItem("末页");
		private MenuItem miSeparatorAfterRefresh = new MenuItem("-");
		private MenuItem miSeparatorAfterSort = new MenuItem("-");
		private MenuItem miSeparatorAfterPreview = new MenuItem("-");
		private MenuItem miSeparatorAfterLast = new MenuItem("-");

		public IKExtendGrid()
		{
			// Menu order is fixed here. The Visible properties only hide items and never reorder
			// them.
			this.ContextMenu = new ContextMenu(new MenuItem[] {
				this.miQuery,
				this.miRefresh,
				this.miSeparatorAfterRefresh,
				this.miSort,
				this.miSeparatorAfterSort,
				this.miCopy,
				this.miPaste,
				this.miExcel,
				this.miPrint,
				this.miPreview,
				this.miSeparatorAfterPreview,
				this.miFirst,
				this.miPrevious,
				this.miNext,
				this.miLast,
				this.miSeparatorAfterLast,
				this.miFirstPage,
				this.miPrevPage,
				this.miNextPage,
				this.miLastPage});
			this.miQuery.Click += new EventHandler(this.miQuery_Click);
			this.miRefresh.Click += new EventHandler(this.miRefresh_Click);
			this.miSort.Click += new EventHandler(this.miSort_Click);
			this.miCopy.Click += new EventHandler(this.miCopy_Click);
			this.miPaste.Click += new EventHandler(this.miPaste_Click);
			this.miExcel.Click += new EventHandler(this.miExcel_Click);
			this.miPrint.Click += new EventHandler(this.miPrint_Click);
			this.miPreview.Click += new EventHandler(this.miPreview_Click);
			this.miFirst.Click += new EventHandler(this.miFirst_Click);
			this.miPrevious.Click += new EventHandler(this.miPrevious_Click);
			this.miNext.Click += new EventHandler(this.miNext_Click);
			this.miLast.Click += new EventHandler(this.miLast_Click);
			this.miFirstPage.Click += new EventHandler(this.miFirstPage_Click);
			this.miPrevPage.Click += new EventHandler(this.miPrevPage_Click);
			this.miNextPage.Click += new EventHandler(this.miNextPage_Click);
			this.miLastPage.Click += new EventHandler(this.miLastPage_Click);
		}

		/// <summary>
		/// 是否显示标题
		/// </summary>
		public bool CaptionVisiable
		{
			get { return this.CaptionVisible; }
			set { this.CaptionVisible = value; }
		}

		/// <summary>
		/// 当前页
		/// </summary>
		public int CurrentPage { get; set; }

		/// <summary>
		/// 每页行数
		/// </summary>
		public int DataSourceCount { get; set; }

		/// <summary>
		/// 总行数
		/// </summary>
		public int RecordCount { get; set; }

		public string DataTableStyleName { get; set; }

		/// <summary>
		/// 是否分页
		/// </summary>
		public bool SupportPage { get; set; }

		#region 菜单项的可用和可见
		public bool EnableQuery
		{
			get { return this.miQuery.Enabled; }
			set { this.miQuery.Enabled = value; }
		}

		public bool VisibleQuery
		{
			get { return this.miQuery.Visible; }
			set { this.miQuery.Visible = value; }
		}

		public bool EnableRefresh
		{
			get { return this.miRefresh.Enabled; }
			set { this.miRefresh.Enabled = value; }
		}

		public bool VisibleRefresh
		{
			get { return this.miRefresh.Visible; }
			set { this.miRefresh.Visible = value; }
		}

		public bool EnableSort
		{
			get { return this.miSort.Enabled; }
			set { this.miSort.Enabled = value; }
		}

		public bool VisibleSort
		{
			get { return this.miSort.Visible; }
			set { this.miSort.Visible = value; }
		}

		public bool EnableCopy
		{
			get { return this.miCopy.Enabled; }
			set { this.miCopy.Enabled = value; }
		}

		public bool VisibleCopy
		{
			get { return this.miCopy.Visible; }
			set { this.miCopy.Visible = value; }
		}

		public bool EnablePaste
		{
			get { return this.miPaste.Enabled; }
			set { this.miPaste.Enabled = value; }
		}

		public bool VisiblePaste
		{
			get { return this.miPaste.Visible; }
			set { this.miPaste.Visible = value; }
		}

		public bool EnableExcel
		{
			get { return this.miExcel.Enabled; }
			set { this.miExcel.Enabled = value; }
		}

		public bool VisibleExcel
		{
			get { return this.miExcel.Visible; }
			set { this.miExcel.Visible = value; }
		}

		public bool EnablePrint
		{
			get { return this.miPrint.Enabled; }
			set { this.miPrint.Enabled = value; }
		}

		public bool VisiblePrint
		{
			get { return this.miPrint.Visible; }
			set { this.miPrint.Visible = value; }
		}

		public bool EnablePreview
		{
			get { return this.miPreview.Enabled; }
			set { this.miPreview.Enabled = value; }
		}

		public bool VisiblePreview
		{
			get { return this.miPreview.Visible; }
			set { this.miPreview.Visible = value; }
		}

		public bool EnableFirst
		{
			get { return this.miFirst.Enabled; }
			set { this.miFirst.Enabled = value; }
		}

		public bool VisibleFirst
		{
			get { return this.miFirst.Visible; }
			set { this.miFirst.Visible = value; }
		}

		public bool EnablePrevious
		{
			get { return this.miPrevious.Enabled; }
			set { this.miPrevious.Enabled = value; }
		}

		public bool VisiblePrevious
		{
			get { return this.miPrevious.Visible; }
			set { this.miPrevious.Visible = value; }
		}

		public bool EnableNext
		{
			get { return this.miNext.Enabled; }
			set { this.miNext.Enabled = value; }
		}

		public bool VisibleNext
		{
			get { return this.miNext.Visible; }
			set { this.miNext.Visible = value; }
		}

		public bool EnableLast
		{
			get { return this.miLast.Enabled; }
			set { this.miLast.Enabled = value; }
		}

		public bool VisibleLast
		{
			get { return this.miLast.Visible; }
			set { this.miLast.Visible = value; }
		}

		public bool EnableFirstPage
		{
			get { return this.miFirstPage.Enabled; }
			set { this.miFirstPage.Enabled = value; }
		}

		public bool VisibleFirstPage
		{
			get { return this.miFirstPage.Visible; }
			set { this.miFirstPage.Visible = value; }
		}

		public bool EnablePrevPage
		{
			get { return this.miPrevPage.Enabled; }
			set { this.miPrevPage.Enabled = value; }
		}

		public bool VisiblePrevPage
		{
			get { return this.miPrevPage.Visible; }
			set { this.miPrevPage.Visible = value; }
		}

		public bool EnableNextPage
		{
			get { return this.miNextPage.Enabled; }
			set { this.miNextPage.Enabled = value; }
		}

		public bool VisibleNextPage
		{
			get { return this.miNextPage.Visible; }
			set { this.miNextPage.Visible = value; }
		}

		public bool EnableLastPage
		{
			get { return this.miLastPage.Enabled; }
			set { this.miLastPage.Enabled = value; }
		}

		public bool VisibleLastPage
		{
			get { return this.miLastPage.Visible; }
			set { this.miLastPage.Visible = value; }
		}

		public bool VisibleSeparatorAfterRefresh
		{
			get { return this.miSeparatorAfterRefresh.Visible; }
			set { this.miSeparatorAfterRefresh.Visible = value; }
		}

		public bool VisibleSeparatorAfterSort
		{
			get { return this.miSeparatorAfterSort.Visible; }
			set { this.miSeparatorAfterSort.Visible = value; }
		}

		public bool VisibleSeparatorAfterPreview
		{
			get { return this.miSeparatorAfterPreview.Visible; }
			set { this.miSeparatorAfterPreview.Visible = value; }
		}

		public bool VisibleSeparatorAfterLast
		{
			get { return this.miSeparatorAfterLast.Visible; }
			set { this.miSeparatorAfterLast.Visible = value; }
		}
		#endregion

		#region 命令

		/// <summary>
		/// 绑定的行，未绑定为 null
		/// </summary>
		private DataView View
		{
			// Only DataView-backed lists count. A bound DataTable lists its DefaultView; any other
			// list makes every command a no-op.
			get { return this.ListManager == null ? null : this.ListManager.List as DataView; }
		}

		/// <summary>
		/// 以 Tab 分隔的列名
		/// </summary>
		private string Header(DataView view)
		{
			// Uses the table's columns, not the grid's column styles, so hidden or reordered
			// styles don't change the text.
			string[] cells = new string[view.Table.Columns.Count];
			for (int col = 0; col < cells.Length; col++)
			{
				cells[col] = view.Table.Columns[col].ColumnName;
			}
			return string.Join("\t", cells);
		}

		/// <summary>
		/// 列名一行，每条数据一行，以 Tab 分隔
		/// </summary>
		private string[] Lines(DataView view)
		{
			// One extra slot for the header: 3 rows give 4 lines.
			string[] lines = new string[view.Count + 1];
			lines[0] = this.Header(view);
			for (int row = 0; row < view.Count; row++)
			{
				// Rows follow the view's current sort and filter. DBNull values come out as empty
				// cells.
				lines[row + 1] = string.Join("\t", view[row].Row.ItemArray);
			}
			return lines;
		}

		/// <summary>
		/// 打印的文档
		/// </summary>
		private PrintDocument Document(DataView view)
		{
			// Lines are taken once, when the document is built. Later edits to the view don't
			// reach this document.
			string[] lines = this.Lines(view);
			int next = 0;
			PrintDocument document = new PrintDocument();
			document.BeginPrint += delegate
			{
				// Resets the shared cursor so that printing the same document again starts from
				// the first line.
				next = 0;
			};
			document.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				float height = this.Font.GetHeight(e.Graphics);
				using (StringFormat format = new StringFormat())
				{
					// Columns line up on 100-unit tab stops.
					format.SetTabStops(0, new float[] { 100 });
					// Only whole lines fit: a 1000-unit margin with 16-unit lines holds 62.
					for (float y = e.MarginBounds.Top; next < lines.Length && y + height <= e.MarginBounds.Bottom; y += height)
					{
						e.Graphics.DrawString(lines[next++], this.Font, Brushes.Black, e.MarginBounds.Left, y, format);
					}
				}
				// Asks for another page while lines remain. 101 lines at 62 per page give 2 pages.
				e.HasMorePages = next < lines.Length;
			};
			return document;
		}

		/// <summary>
		/// 移到指定行，不越过首末行
		/// </summary>
		private void MoveTo(int row)
		{
			// Nothing to move to on an empty or unbound list.
			if (this.ListManager != null && this.ListManager.Count > 0)
			{
				// Clamps to 0 through Count - 1, so the int.MaxValue passed by the last-row item
				// lands on the last row.
				this.ListManager.Position = Math.Max(0, Math.Min(this.ListManager.Count - 1, row));
			}
		}

		/// <summary>
		/// 翻到指定页，不越过首末页
		/// </summary>
		private void PageTo(int page)
		{
			// Ceiling division: 21 records at 10 per page give 3 pages. A page size of 0 or less
			// counts as one page. With no records last is 0, and the outer Max still keeps the
			// page at 1.
			int last = this.DataSourceCount > 0 ? (this.RecordCount + this.DataSourceCount - 1) / this.DataSourceCount : 1;
			// Only sets CurrentPage; no rows are reloaded here.
			this.CurrentPage = Math.Max(1, Math.Min(last, page));
		}

		/// <summary>
		/// 只显示有单元格含查询文本的行
		/// </summary>
		private void miQuery_Click(object sender, EventArgs e)
		{
			DataView view = this.View;
			if (view == null)
			{
				return;
			}
			// The box and button belong to the dialog and are disposed with it.
			using (Form dialog = new Form())
			{
				TextBox box = new TextBox();
				Button ok = new Button();
				box.Dock = DockStyle.Top;
				ok.Dock = DockStyle.Bottom;
				ok.Text = "确定";
				ok.DialogResult = DialogResult.OK;
				dialog.Text = "查询";
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.StartPosition = FormStartPosition.CenterParent;
				// Just tall enough for the two docked controls.
				dialog.ClientSize = new Size(240, box.Height + ok.Height);
				dialog.AcceptButton = ok;
				dialog.Controls.Add(box);
				dialog.Controls.Add(ok);
				if (dialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				// Escapes for the LIKE syntax: *, %, [ and ] go in brackets to match literally,
				// and a quote is doubled. "[1'" becomes "[[]1''".
				string pattern = Regex.Replace(box.Text, @"[\*%\[\]]", "[$0]").Replace("'", "''");
				string filter = "";
				// An empty query leaves the filter empty, which shows every row again.
				for (int col = 0; box.Text.Length > 0 && col < view.Table.Columns.Count; col++)
				{
					// Values are converted to string so numeric columns match too: "1" on rows S0
					// to S11 matches S1, S10 and S11.
					filter += (col == 0 ? "" : " OR ") + "Convert([" + view.Table.Columns[col].ColumnName + "], 'System.String') LIKE '%" + pattern + "%'";
				}
				view.RowFilter = filter;
			}
		}

		/// <summary>
		/// 取消查询和排序
		/// </summary>
		private void miRefresh_Click(object sender, EventArgs e)
		{
			if (this.View != null)
			{
				// Clearing both restores the table's own order and all rows, undoing the query and
				// sort items.
				this.View.RowFilter = "";
				this.View.Sort = "";
			}
		}

		/// <summary>
		/// 按当前列排序，再次排序则倒序
		/// </summary>
		private void miSort_Click(object sender, EventArgs e)
		{
			DataView view = this.View;
			if (view == null)
			{
				return;
			}
			// With a table style, column numbers follow its column styles, whose order may differ
			// from the table's.
			int col = this.CurrentCell.ColumnNumber;
			DataGridTableStyle style = this.TableStyles[view.Table.TableName];
			string column = "[" + (style != null && style.GridColumnStyles.Count > 0 ? style.GridColumnStyles[col].MappingName : view.Table.Columns[col].ColumnName) + "]";
			// The same column toggles: first ascending, then descending, then ascending again.
			view.Sort = view.Sort == column ? column + " DESC" : column;
		}

		/// <summary>
		/// 复制显示的行
		/// </summary>
		private void miCopy_Click(object sender, EventArgs e)
		{
			if (this.View != null)
			{
				// Includes the header line with CRLF between rows. Passing true keeps the text on
				// the clipboard after the program exits.
				Clipboard.SetDataObject(string.Join("\r\n", this.Lines(this.View)), true);
			}
		}

		/// <summary>
		/// 剪贴板的每行文本添加为一行，跳过复制带的列名行，只读时不粘贴
		/// </summary>
		private void miPaste_Click(object sender, EventArgs e)
		{
			DataView view = this.View;
			if (view == null || this.ReadOnly)
			{
				return;
			}
			string header = this.Header(view);
			// Splitting on LF and trimming CR accepts both CRLF and bare LF text.
			foreach (string text in Clipboard.GetText().Split('\n'))
			{
				string line = text.TrimEnd('\r');
				// Blank lines and the header line are skipped, so text from Copy pastes back
				// without a header row.
				if (line.Trim().Length == 0 || line == header)
				{
					continue;
				}
				string[] cells = line.Split('\t');
				// Each line is committed as its own row. Cells beyond the column count are
				// dropped, and missing trailing cells are left unset.
				DataRowView row = view.AddNew();
				for (int col = 0; col < cells.Length && col < view.Table.Columns.Count; col++)
				{
					// Empty cells become DBNull so typed columns accept them. Other text is
					// converted by the column type, e.g. "8" into the int column.
					row[col] = cells[col].Length == 0 ? (object)DBNull.Value : cells[col];
				}
				row.EndEdit();
			}
		}

		/// <summary>
		/// 导出为 Excel 能打开的 Unicode 文本
		/// </summary>
		private void miExcel_Click(object sender, EventArgs e)
		{
			if (this.View == null)
			{
				return;
			}
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Excel (*.xls)|*.xls";
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				// UTF-16 with a byte-order mark. The content is tab-separated text; only the
				// extension is .xls.
				File.WriteAllText(dialog.FileName, string.Join("\r\n", this.Lines(this.View)), Encoding.Unicode);
			}
		}

		/// <summary>
		/// 打印
		/// </summary>
		private void miPrint_Click(object sender, EventArgs e)
		{
			if (this.View == null)
			{
				return;
			}
			PrintDialog dialog = new PrintDialog();
			dialog.Document = this.Document(this.View);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				// Printer choices apply because the dialog edits this document's own
				// PrinterSettings.
				dialog.Document.Print();
			}
		}

		/// <summary>
		/// 打印预览
		/// </summary>
		private void miPreview_Click(object sender, EventArgs e)
		{
			if (this.View != null)
			{
				PrintPreviewDialog dialog = new PrintPreviewDialog();
				dialog.Document = this.Document(this.View);
				dialog.ShowDialog(this);
			}
		}

		private void miFirst_Click(object sender, EventArgs e)
		{
			this.MoveTo(0);
		}

		private void miPrevious_Click(object sender, EventArgs e)
		{
			// The row may run past either end; MoveTo clamps it.
			this.MoveTo(this.CurrentRowIndex - 1);
		}

		private void miNext_Click(object sender, EventArgs e)
		{
			this.MoveTo(this.CurrentRowIndex + 1);
		}

		private void miLast_Click(object sender, EventArgs e)
		{
			this.MoveTo(int.MaxValue);
		}

		private void miFirstPage_Click(object sender, EventArgs e)
		{
			this.PageTo(1);
		}

		private void miPrevPage_Click(object sender, EventArgs e)
		{
			this.PageTo(this.CurrentPage - 1);
		}

		private void miNextPage_Click(object sender, EventArgs e)
		{
			this.PageTo(this.CurrentPage + 1);
		}

		private void miLastPage_Click(object sender, EventArgs e)
		{
			this.PageTo(int.MaxValue);
		}

		#endregion
	}
}
