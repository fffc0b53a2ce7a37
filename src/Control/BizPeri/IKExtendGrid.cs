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
	}
}
