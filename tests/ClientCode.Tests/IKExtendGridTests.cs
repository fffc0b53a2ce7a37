/*
 * Tests the context-menu commands of the sale-bill grid: sorting and copying, query and refresh,
 * paste, moving by row and page, print preview and Excel export. Commands that open a modal dialog
 * block inside PerformClick. Answer starts a UI timer first, and that timer finds the dialog among
 * the open forms and responds to it. Bind shows the form and pumps messages so that binding and
 * layout are done before any command runs.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvtaDor.BizPeri.Client.WinUI;
using Infoking.BizPeri.Windows.Control;
using Xunit;

namespace ClientCode.Tests
{
	public class IKExtendGridTests
	{
		private static IKExtendGrid Bind(Form form, int rows)
		{
			IKExtendGrid grid = (IKExtendGrid)FrmSaleNoOutDepotTests.Find(form, "dgSaleBill");
			grid.DataSource = FrmSaleNoOutDepotTests.Table(rows);
			form.Show();
			Application.DoEvents();
			return grid;
		}

		private static MenuItem Item(DataGrid grid, string text)
		{
			// Hidden items, such as the page commands missing from the visible menu, are still
			// found and can be clicked.
			foreach (MenuItem item in grid.ContextMenu.MenuItems)
			{
				if (item.Text == text)
				{
					return item;
				}
			}
			// A wrong caption fails the test here, naming the missing text.
			throw new ArgumentException(text);
		}

		/// <summary>
		/// 点击菜单项，由计时器应答它打开的 T 类对话框
		/// </summary>
		private static void Answer<T>(MenuItem item, Action<T> answer) where T : Form
		{
			// A Windows Forms timer ticks on the UI thread, and the dialog's modal loop pumps
			// messages, so the tick runs while PerformClick is still blocked.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					T dialog = open as T;
					// Requiring Modal and Visible passes over the main form and any dialog not yet
					// shown.
					if (dialog != null && dialog.Modal && dialog.Visible)
					{
						// Stopping before answering keeps a later tick from answering the same
						// dialog twice.
						timer.Stop();
						answer(dialog);
						return;
					}
				}
			};
			timer.Start();
			item.PerformClick();
		}

		/// <summary>
		/// 在对话框的空文本框中输入后确定
		/// </summary>
		private static void Answer(MenuItem item, string text)
		{
			Answer(item, delegate(Form dialog)
			{
				foreach (Control control in dialog.Controls)
				{
					// Only top-level text and combo boxes that are still empty get the text, so
					// prefilled fields keep their values.
					if ((control is TextBox || control is ComboBox) && control.Text.Length == 0)
					{
						control.Text = text;
					}
				}
				((Button)dialog.AcceptButton).PerformClick();
			});
		}

		/// <summary>
		/// Two sort clicks on Qty must give descending order; the copy has a tab-separated header
		/// line first and no trailing line break.
		/// </summary>
		[Fact]
		public void SortedRowsAreCopiedToTheClipboard()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKExtendGrid grid = Bind(form, 3);
				grid.CurrentCell = new DataGridCell(0, 1);
				Item(grid, "排序").PerformClick();
				Item(grid, "排序").PerformClick();
				Item(grid, "复制").PerformClick();
				Assert.Equal("BillNo\tQty\r\nS2\t2\r\nS1\t1\r\nS0\t0", Clipboard.GetText());
			}
		}

		/// <summary>
		/// Every command, hidden ones included, must run on an unbound grid without throwing, and
		/// the page must stay at 1.
		/// </summary>
		[Fact]
		public void CommandsOnAnUnboundGridDoNothing()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKExtendGrid grid = (IKExtendGrid)FrmSaleNoOutDepotTests.Find(form, "dgSaleBill");
				form.Show();
				foreach (MenuItem item in grid.ContextMenu.MenuItems)
				{
					item.PerformClick();
				}
				Assert.Equal(1, grid.CurrentPage);
			}
		}

		/// <summary>
		/// Of 12 rows, "1" matches S1, S10 and S11. Text with filter-breaking characters must give
		/// an empty view, not an exception. Refresh must clear both the filter and the sort, so S0
		/// comes first again.
		/// </summary>
		[Fact]
		public void QueryShowsMatchingRowsAndRefreshShowsAllAgain()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKExtendGrid grid = Bind(form, 12);
				DataView view = ((DataTable)grid.DataSource).DefaultView;
				Answer(Item(grid, "查询"), "1");
				Assert.Equal(3, view.Count);
				Answer(Item(grid, "查询"), "[1'");
				Assert.Empty(view);
				Answer(Item(grid, "查询"), "");
				Assert.Equal(12, view.Count);

				Answer(Item(grid, "查询"), "S1");
				Assert.Equal(3, view.Count);
				grid.CurrentCell = new DataGridCell(0, 1);
				Item(grid, "排序").PerformClick();
				Item(grid, "刷新").PerformClick();
				Assert.Equal(12, view.Count);
				Assert.Equal("S0", view[0]["BillNo"]);
			}
		}

		/// <summary>
		/// The grid refuses the paste until ReadOnly is cleared. The trailing line break adds no
		/// row, and an empty Qty field becomes DBNull. Pasting copied text adds 3 rows, not 4, so
		/// its header line is not added.
		/// </summary>
		[Fact]
		public void PasteIsRefusedByAReadOnlyGridAndAddsRowsOtherwise()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKExtendGrid grid = Bind(form, 1);
				DataTable table = (DataTable)grid.DataSource;
				Clipboard.SetDataObject("S8\t8\r\nS9\t\r\n", true);
				Item(grid, "粘贴").PerformClick();
				Assert.Equal(1, table.Rows.Count);
				grid.ReadOnly = false;
				Item(grid, "粘贴").PerformClick();
				Assert.Equal(3, table.Rows.Count);
				Assert.Equal(8, table.Rows[1]["Qty"]);
				Assert.Equal(DBNull.Value, table.Rows[2]["Qty"]);
				Item(grid, "复制").PerformClick();
				Item(grid, "粘贴").PerformClick();
				Assert.Equal(6, table.Rows.Count);
				Assert.Equal("S8", table.Rows[4]["BillNo"]);
			}
		}

		/// <summary>
		/// Moves stop at the first and last rows. 21 records at 10 per page make 3 pages.
		/// </summary>
		[Fact]
		public void MovesAndPagesStopAtEitherEnd()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKExtendGrid grid = Bind(form, 3);
				CurrencyManager rows = (CurrencyManager)grid.BindingContext[grid.DataSource];
				Item(grid, "上条").PerformClick();
				Assert.Equal(0, rows.Position);
				Item(grid, "末条").PerformClick();
				Item(grid, "下条").PerformClick();
				Assert.Equal(2, rows.Position);
				Item(grid, "上条").PerformClick();
				Assert.Equal(1, rows.Position);
				Item(grid, "首条").PerformClick();
				Assert.Equal(0, rows.Position);

				grid.RecordCount = 21;
				grid.DataSourceCount = 10;
				Item(grid, "上页").PerformClick();
				Assert.Equal(1, grid.CurrentPage);
				Item(grid, "末页").PerformClick();
				Item(grid, "下页").PerformClick();
				Assert.Equal(3, grid.CurrentPage);
				Item(grid, "上页").PerformClick();
				Assert.Equal(2, grid.CurrentPage);
				Item(grid, "首页").PerformClick();
				Assert.Equal(1, grid.CurrentPage);
			}
		}

		/// <summary>
		/// The preview is closed only to get its document, which is printed again through a preview
		/// controller so no printer is used. 100 rows plus a header make 101 lines; at 45 lines a
		/// page that gives (101+44)/45 = 3 pages.
		/// </summary>
		[Fact]
		public void PreviewPrintsEveryLineOnAsManyPagesAsTheyNeed()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKExtendGrid grid = Bind(form, 100);
				PrintDocument document = null;
				Answer(Item(grid, "打印预览"), delegate(PrintPreviewDialog dialog)
				{
					document = dialog.Document;
					dialog.Close();
				});
				int pages = 0;
				int linesPerPage = 0;
				document.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					pages++;
					linesPerPage = (int)(e.MarginBounds.Height / grid.Font.GetHeight(e.Graphics));
				};
				document.PrintController = new PreviewPrintController();
				document.Print();
				Assert.True(pages > 1);
				Assert.Equal((101 + linesPerPage - 1) / linesPerPage, pages);
			}
		}

		/// <summary>
		/// The file is deleted first so an old export cannot pass. The path is typed into the
		/// dialog's empty box, and the file must hold the copy text in UTF-16.
		/// </summary>
		[Fact]
		public void ExcelWritesTheCopiedTextInUnicode()
		{
			using (FrmSaleNoOutDepot form = new FrmSaleNoOutDepot())
			{
				IKExtendGrid grid = Bind(form, 1);
				string path = Path.Combine(Path.GetTempPath(), "SaleBill.xls");
				File.Delete(path);
				Answer(Item(grid, "导出Excel"), path);
				Assert.Equal("BillNo\tQty\r\nS0\t0", File.ReadAllText(path, Encoding.Unicode));
			}
		}
	}
}
