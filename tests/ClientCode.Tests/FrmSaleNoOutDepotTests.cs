/*
 * Drives the real report form through its controls. Parallel runs are turned off for the assembly,
 * because the tests share the clipboard, the message loop and the open forms. Find and Table are
 * also used by IKExtendGridTests. Header compares how row headers look by reading their pixels,
 * not their text.
 */
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EvtaDor.BizPeri.Client.WinUI;
using Infoking.BizPeri.Windows.Control;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientCode.Tests
{
	public class FrmSaleNoOutDepotTests
	{
		internal static Control Find(Form form, string name)
		{
			// Searches nested controls too; indexing [0] throws when no control has the name.
			return form.Controls.Find(name, true)[0];
		}

		internal static DataTable Table(int rows)
		{
			// Rows are BillNo "S0" to "S{rows-1}" with the matching integer Qty 0 to rows-1.
			DataTable table = new DataTable("SaleBill");
			table.Columns.Add("BillNo");
			table.Columns.Add("Qty", typeof(int));
			for (int i = 0; i < rows; i++)
			{
				table.Rows.Add("S" + i, i);
			}
			return table;
		}

		/// <summary>
		/// Renders the grid and joins the ARGB values of the row header's pixels. Two equal strings
		/// mean two identical header pictures.
		/// </summary>
		private static string Header(DataGrid grid, int row)
		{
			Rectangle cell = grid.GetCellBounds(row, 0);
			Bitmap bitmap = new Bitmap(grid.Width, grid.Height);
			grid.DrawToBitmap(bitmap, new Rectangle(0, 0, grid.Width, grid.Height));
			StringBuilder pixels = new StringBuilder();
			for (int x = 0; x < grid.RowHeaderWidth; x++)
			{
				for (int y = cell.Top; y < cell.Bottom; y++)
				{
					pixels.Append(bitmap.GetPixel(cell.X - grid.RowHeaderWidth + x, y).ToArgb());
				}
			}
			return pixels.ToString();
		}

		/// <summary>
		/// Checks the captions, the zeroed totals, the maximised window and the visible
		/// context-menu items in their order.
		/// </summary>
		[Fact]
		public void OpensTheReportWindow()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				Assert.Equal("销货未出库", Find(form, "ikGradualLabel1").Text);
				Assert.Equal("统计明细", ((DataGrid)Find(form, "dgProduct")).CaptionText);
				Assert.Equal("0.00", Find(form, "txtSalSum").Text);
				Assert.Equal("0.00", Find(form, "txtOutdepotSum").Text);
				Assert.Equal(16, form.Icon.Width);
				Assert.Equal(FormWindowState.Maximized, form.WindowState);
				string menu = "";
				foreach (MenuItem item in ((DataGrid)Find(form, "dgSaleBill")).ContextMenu.MenuItems)
				{
					menu += item.Visible ? item.Text + " " : "";
				}
				Assert.Equal("查询 刷新 - 排序 复制 粘贴 导出Excel 打印 打印预览 - 首条 上条 下条 末条 - ", menu);
			}
		}

		/// <summary>
		/// Row 1 as first drawn must look like row 2 once the start index is 0, which holds only if
		/// both show the same number. A click must change row 2's header, and a second click must
		/// restore it.
		/// </summary>
		[Fact]
		public void RowHeadersShowNumbersFromRowBeginIndexAndToggleTheirCheckBoxes()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKDataGridEx grid = (IKDataGridEx)Find(form, "dgProduct");
				grid.DataSource = Table(3);
				form.Show();
				Application.DoEvents();
				string two = Header(grid, 1);
				Assert.NotEqual(two, Header(grid, 2));
				grid.RowBeginIndex = 0;
				Assert.Equal(two, Header(grid, 2));

				Rectangle cell = grid.GetCellBounds(2, 0);
				// OnMouseDown is protected, so it is invoked by reflection; the point lies 5
				// pixels left of column 0, inside the header.
				MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
				object[] click = { new MouseEventArgs(MouseButtons.Left, 1, cell.X - 5, cell.Y + 5, 0) };
				mouseDown.Invoke(grid, click);
				string checkedRow = Header(grid, 2);
				Assert.NotEqual(two, checkedRow);
				mouseDown.Invoke(grid, click);
				Assert.Equal(two, Header(grid, 2));
			}
		}

		/// <summary>
		/// Truncation is the default, then rounding is switched on, then grouping; text that is not
		/// a number is kept as typed.
		/// </summary>
		[Fact]
		public void TotalsBoxShowsItsTextAsANumber()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKNumericTextBox box = (IKNumericTextBox)Find(form, "txtSalSum");
				box.Text = "1234.567";
				Assert.Equal("1234.56", box.Text);
				box.DecimalRound = true;
				box.Text = "1234.567";
				Assert.Equal("1234.57", box.Text);
				box.NumberGroupSeparator = true;
				box.Text = "1234.5";
				Assert.Equal("1,234.50", box.Text);
				box.Text = "12a";
				Assert.Equal("12a", box.Text);
			}
		}
	}
}
