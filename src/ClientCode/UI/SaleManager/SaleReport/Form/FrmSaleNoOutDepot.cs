/*
 * A maximized window lays out a read-only sale-bill grid on the left and a product detail grid on
 * the right, split by a draggable splitter under a gradient title bar, with two read-only quantity
 * totals at the bottom. All of this is built in InitializeComponent, and no code in this class
 * loads rows or writes the totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infoking.BizPeri.Windows.Control;

namespace EvtaDor.BizPeri.Client.WinUI
{
	public class FrmSaleNoOutDepot : System.Windows.Forms.Form
	{
		private Infoking.Common.Windows.Control.IKPanel ikPanel1;
		private Infoking.Common.Windows.Control.IKPanel ikPanel2;
		private Infoking.Common.Windows.Control.IKLabel ikLabel2;
		private Infoking.Common.Windows.Control.IKLabel ikLabel1;
		private Infoking.BizPeri.Windows.Control.IKGradualLabel ikGradualLabel1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Sales-quantity total at the left of the bottom panel; shows two decimals and starts at
		/// "0.00".
		/// </summary>
		private Infoking.BizPeri.Windows.Control.IKNumericTextBox txtSalSum;
		private Infoking.BizPeri.Windows.Control.IKNumericTextBox txtOutdepotSum;
		private Infoking.Common.Windows.Control.IKPanel ikPanel3;
		/// <summary>
		/// Docked right at 420 px with six columns, the last four formatted "F2"; the splitter
		/// docked right beside it resizes it against dgSaleBill.
		/// </summary>
		private Infoking.BizPeri.Windows.Control.IKDataGridEx dgProduct;
		private Infoking.BizPeri.Windows.Control.IKDataGridTableStyle ikDataGridTableStyle1;
		private Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn ikDataGridTextBoxColumn1;
		private Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn ikDataGridTextBoxColumn2;
		private Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn ikDataGridTextBoxColumn3;
		private Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn ikDataGridTextBoxColumn4;
		private Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn ikDataGridTextBoxColumn5;
		private Infoking.Common.Windows.Control.IKSplitter ikSplitter1;
		/// <summary>
		/// Fills the space left of the splitter; read-only, with paging turned off.
		/// </summary>
		private Infoking.BizPeri.Windows.Control.IKExtendGrid dgSaleBill;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn ikDataGridTextBoxColumn6;

		public FrmSaleNoOutDepot()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			
		}

		
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal is the designer container released, which owns
			// ikGradualLabel1, the one control built with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base form always frees its own resources.
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// 初始化
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmSaleNoOutDepot));
			this.ikPanel1 = new Infoking.Common.Windows.Control.IKPanel();
			this.ikPanel3 = new Infoking.Common.Windows.Control.IKPanel();
			this.ikSplitter1 = new Infoking.Common.Windows.Control.IKSplitter();
			this.dgSaleBill = new Infoking.BizPeri.Windows.Control.IKExtendGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgProduct = new Infoking.BizPeri.Windows.Control.IKDataGridEx();
			this.ikDataGridTableStyle1 = new Infoking.BizPeri.Windows.Control.IKDataGridTableStyle();
			this.ikDataGridTextBoxColumn1 = new Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn();
			this.ikDataGridTextBoxColumn2 = new Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn();
			this.ikDataGridTextBoxColumn3 = new Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn();
			this.ikDataGridTextBoxColumn4 = new Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn();
			this.ikDataGridTextBoxColumn5 = new Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn();
			this.ikDataGridTextBoxColumn6 = new Infoking.BizPeri.Windows.Control.IKDataGridTextBoxColumn();
			this.ikGradualLabel1 = new Infoking.BizPeri.Windows.Control.IKGradualLabel(this.components);
			this.ikPanel2 = new Infoking.Common.Windows.Control.IKPanel();
			this.txtOutdepotSum = new Infoking.BizPeri.Windows.Control.IKNumericTextBox();
			this.txtSalSum = new Infoking.BizPeri.Windows.Control.IKNumericTextBox();
			this.ikLabel2 = new Infoking.Common.Windows.Control.IKLabel();
			this.ikLabel1 = new Infoking.Common.Windows.Control.IKLabel();
			this.ikPanel1.SuspendLayout();
			this.ikPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
			this.ikPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ikPanel1
			// 
			this.ikPanel1.AutoScroll = true;
			this.ikPanel1.AutoScrollMinSize = new System.Drawing.Size(600, 360);
			this.ikPanel1.BackColor = System.Drawing.Color.Lavender;
			this.ikPanel1.Controls.Add(this.ikPanel3);
			this.ikPanel1.Controls.Add(this.ikPanel2);
			this.ikPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ikPanel1.Location = new System.Drawing.Point(0, 0);
			this.ikPanel1.Name = "ikPanel1";
			this.ikPanel1.Size = new System.Drawing.Size(892, 718);
			this.ikPanel1.TabIndex = 1;
			// 
			// ikPanel3
			// 
			this.ikPanel3.Controls.Add(this.ikSplitter1);
			this.ikPanel3.Controls.Add(this.dgSaleBill);
			this.ikPanel3.Controls.Add(this.dgProduct);
			this.ikPanel3.Controls.Add(this.ikGradualLabel1);
			this.ikPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ikPanel3.Location = new System.Drawing.Point(0, 0);
			this.ikPanel3.Name = "ikPanel3";
			this.ikPanel3.Size = new System.Drawing.Size(892, 672);
			this.ikPanel3.TabIndex = 7;
			// 
			// ikSplitter1
			// 
			this.ikSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ikSplitter1.Location = new System.Drawing.Point(469, 28);
			this.ikSplitter1.Name = "ikSplitter1";
			this.ikSplitter1.Size = new System.Drawing.Size(3, 644);
			this.ikSplitter1.TabIndex = 7;
			this.ikSplitter1.TabStop = false;
			// 
			// dgSaleBill
			// 
			this.dgSaleBill.BackColor = System.Drawing.Color.Lavender;
			this.dgSaleBill.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dgSaleBill.CaptionFont = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
			this.dgSaleBill.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dgSaleBill.CaptionText = "";
			this.dgSaleBill.CaptionVisiable = false;
			this.dgSaleBill.CurrentPage = 1;
			this.dgSaleBill.DataSourceCount = 0;
			this.dgSaleBill.DataTableStyleName = "";
			this.dgSaleBill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgSaleBill.EnableCopy = true;
			this.dgSaleBill.EnableExcel = true;
			this.dgSaleBill.EnableFirst = true;
			this.dgSaleBill.EnableFirstPage = true;
			this.dgSaleBill.EnableLast = true;
			this.dgSaleBill.EnableLastPage = true;
			this.dgSaleBill.EnableNext = true;
			this.dgSaleBill.EnableNextPage = true;
			this.dgSaleBill.EnablePaste = true;
			this.dgSaleBill.EnablePreview = true;
			this.dgSaleBill.EnablePrevious = true;
			this.dgSaleBill.EnablePrevPage = true;
			this.dgSaleBill.EnablePrint = true;
			this.dgSaleBill.EnableQuery = true;
			this.dgSaleBill.EnableRefresh = true;
			this.dgSaleBill.EnableSort = true;
			this.dgSaleBill.Font = new System.Drawing.Font("SimSun", 11.25F);
			this.dgSaleBill.Location = new System.Drawing.Point(0, 28);
			this.dgSaleBill.Name = "dgSaleBill";
			this.dgSaleBill.ReadOnly = true;
			this.dgSaleBill.RecordCount = 0;
			this.dgSaleBill.RowBeginIndex = 1;
			this.dgSaleBill.RowHeaderCheck = false;
			this.dgSaleBill.ShowRowIndex = true;
			this.dgSaleBill.Size = new System.Drawing.Size(472, 644);
			this.dgSaleBill.SupportPage = false;
			this.dgSaleBill.TabIndex = 6;
			this.dgSaleBill.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								   this.dataGridTableStyle1});
			this.dgSaleBill.VisibleCopy = true;
			this.dgSaleBill.VisibleExcel = true;
			this.dgSaleBill.VisibleFirst = true;
			this.dgSaleBill.VisibleFirstPage = false;
			this.dgSaleBill.VisibleLast = true;
			this.dgSaleBill.VisibleLastPage = false;
			this.dgSaleBill.VisibleNext = true;
			this.dgSaleBill.VisibleNextPage = false;
			this.dgSaleBill.VisiblePaste = true;
			this.dgSaleBill.VisiblePreview = true;
			this.dgSaleBill.VisiblePrevious = true;
			this.dgSaleBill.VisiblePrevPage = false;
			this.dgSaleBill.VisiblePrint = true;
			this.dgSaleBill.VisibleQuery = true;
			this.dgSaleBill.VisibleRefresh = true;
			this.dgSaleBill.VisibleSeparatorAfterLast = true;
			this.dgSaleBill.VisibleSeparatorAfterPreview = true;
			this.dgSaleBill.VisibleSeparatorAfterRefresh = true;
			this.dgSaleBill.VisibleSeparatorAfterSort = false;
			this.dgSaleBill.VisibleSort = true;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.dataGridTextBoxColumn1,
																												  this.dataGridTextBoxColumn2,
																												  this.dataGridTextBoxColumn3,
																												  this.dataGridTextBoxColumn4,
																												  this.dataGridTextBoxColumn5,
																												  this.dataGridTextBoxColumn6});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "销售单号";
			this.dataGridTextBoxColumn1.MappingName = "";
			this.dataGridTextBoxColumn1.Width = 102;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "制单日期";
			this.dataGridTextBoxColumn2.MappingName = "";
			this.dataGridTextBoxColumn2.Width = 85;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "客户编号";
			this.dataGridTextBoxColumn3.MappingName = "";
			this.dataGridTextBoxColumn3.Width = 75;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "客户简称";
			this.dataGridTextBoxColumn4.MappingName = "";
			this.dataGridTextBoxColumn4.Width = 75;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "结算方式";
			this.dataGridTextBoxColumn5.MappingName = "";
			this.dataGridTextBoxColumn5.Width = 75;
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = "";
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "发货状态";
			this.dataGridTextBoxColumn6.MappingName = "";
			this.dataGridTextBoxColumn6.Width = 75;
			// 
			// dgProduct
			// 
			this.dgProduct.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgProduct.CaptionBackColor = System.Drawing.Color.CornflowerBlue;
			this.dgProduct.CaptionForeColor = System.Drawing.Color.White;
			this.dgProduct.CaptionText = "统计明细";
			this.dgProduct.DataMember = "";
			this.dgProduct.Dock = System.Windows.Forms.DockStyle.Right;
			this.dgProduct.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgProduct.Location = new System.Drawing.Point(472, 28);
			this.dgProduct.Name = "dgProduct";
			this.dgProduct.NoMember = null;
			this.dgProduct.ReadOnly = true;
			this.dgProduct.RowBeginIndex = 1;
			this.dgProduct.RowHeaderCheck = true;
			this.dgProduct.ShowRowIndex = true;
			this.dgProduct.Size = new System.Drawing.Size(420, 644);
			this.dgProduct.TabIndex = 5;
			this.dgProduct.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.ikDataGridTableStyle1});
			// 
			// ikDataGridTableStyle1
			// 
			this.ikDataGridTableStyle1.DataGrid = this.dgProduct;
			this.ikDataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													this.ikDataGridTextBoxColumn1,
																													this.ikDataGridTextBoxColumn2,
																													this.ikDataGridTextBoxColumn3,
																													this.ikDataGridTextBoxColumn4,
																													this.ikDataGridTextBoxColumn5,
																													this.ikDataGridTextBoxColumn6});
			this.ikDataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ikDataGridTableStyle1.MappingName = "";
			// 
			// ikDataGridTextBoxColumn1
			// 
			this.ikDataGridTextBoxColumn1.Format = "";
			this.ikDataGridTextBoxColumn1.FormatInfo = null;
			this.ikDataGridTextBoxColumn1.HeaderText = "产品编号";
			this.ikDataGridTextBoxColumn1.MappingName = "";
			this.ikDataGridTextBoxColumn1.Width = 135;
			// 
			// ikDataGridTextBoxColumn2
			// 
			this.ikDataGridTextBoxColumn2.Format = "";
			this.ikDataGridTextBoxColumn2.FormatInfo = null;
			this.ikDataGridTextBoxColumn2.HeaderText = "产品名称";
			this.ikDataGridTextBoxColumn2.MappingName = "";
			this.ikDataGridTextBoxColumn2.Width = 135;
			// 
			// ikDataGridTextBoxColumn3
			// 
			this.ikDataGridTextBoxColumn3.Format = "F2";
			this.ikDataGridTextBoxColumn3.FormatInfo = null;
			this.ikDataGridTextBoxColumn3.HeaderText = "销售数量";
			this.ikDataGridTextBoxColumn3.MappingName = "";
			this.ikDataGridTextBoxColumn3.Width = 75;
			// 
			// ikDataGridTextBoxColumn4
			// 
			this.ikDataGridTextBoxColumn4.Format = "F2";
			this.ikDataGridTextBoxColumn4.FormatInfo = null;
			this.ikDataGridTextBoxColumn4.HeaderText = "出库数量";
			this.ikDataGridTextBoxColumn4.MappingName = "";
			this.ikDataGridTextBoxColumn4.Width = 75;
			// 
			// ikDataGridTextBoxColumn5
			// 
			this.ikDataGridTextBoxColumn5.Format = "F2";
			this.ikDataGridTextBoxColumn5.FormatInfo = null;
			this.ikDataGridTextBoxColumn5.HeaderText = "可用数量";
			this.ikDataGridTextBoxColumn5.MappingName = "";
			this.ikDataGridTextBoxColumn5.Width = 75;
			// 
			// ikDataGridTextBoxColumn6
			// 
			this.ikDataGridTextBoxColumn6.Format = "F2";
			this.ikDataGridTextBoxColumn6.FormatInfo = null;
			this.ikDataGridTextBoxColumn6.HeaderText = "库存数量";
			this.ikDataGridTextBoxColumn6.MappingName = "";
			this.ikDataGridTextBoxColumn6.Width = 75;
			// 
			// ikGradualLabel1
			// 
			this.ikGradualLabel1.BackColor = System.Drawing.Color.White;
			this.ikGradualLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ikGradualLabel1.EndColor = System.Drawing.Color.Empty;
			this.ikGradualLabel1.Font = new System.Drawing.Font("PMingLiU", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ikGradualLabel1.ForeColor = System.Drawing.Color.White;
			this.ikGradualLabel1.Location = new System.Drawing.Point(0, 0);
			this.ikGradualLabel1.Name = "ikGradualLabel1";
			this.ikGradualLabel1.Size = new System.Drawing.Size(892, 28);
			this.ikGradualLabel1.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(108)), ((System.Byte)(206)));
			this.ikGradualLabel1.TabIndex = 4;
			this.ikGradualLabel1.Text = "销货未出库";
			this.ikGradualLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ikPanel2
			// 
			this.ikPanel2.Controls.Add(this.txtOutdepotSum);
			this.ikPanel2.Controls.Add(this.txtSalSum);
			this.ikPanel2.Controls.Add(this.ikLabel2);
			this.ikPanel2.Controls.Add(this.ikLabel1);
			this.ikPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ikPanel2.Location = new System.Drawing.Point(0, 672);
			this.ikPanel2.Name = "ikPanel2";
			this.ikPanel2.Size = new System.Drawing.Size(892, 46);
			this.ikPanel2.TabIndex = 3;
			// 
			// txtOutdepotSum
			// 
			this.txtOutdepotSum.DecimalRound = false;
			this.txtOutdepotSum.Location = new System.Drawing.Point(352, 8);
			this.txtOutdepotSum.Name = "txtOutdepotSum";
			this.txtOutdepotSum.NumberDecimalDigits = 2;
			this.txtOutdepotSum.NumberGroupSeparator = false;
			this.txtOutdepotSum.NumericalMode = Infoking.BizPeri.Windows.Control.NumericalMode.EngNumber;
			this.txtOutdepotSum.ReadOnly = true;
			this.txtOutdepotSum.Size = new System.Drawing.Size(120, 25);
			this.txtOutdepotSum.TabIndex = 6;
			this.txtOutdepotSum.TabStop = false;
			this.txtOutdepotSum.Text = "0.00";
			this.txtOutdepotSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtSalSum
			// 
			this.txtSalSum.DecimalRound = false;
			this.txtSalSum.Location = new System.Drawing.Point(120, 8);
			this.txtSalSum.Name = "txtSalSum";
			this.txtSalSum.NumberDecimalDigits = 2;
			this.txtSalSum.NumberGroupSeparator = false;
			this.txtSalSum.NumericalMode = Infoking.BizPeri.Windows.Control.NumericalMode.EngNumber;
			this.txtSalSum.ReadOnly = true;
			this.txtSalSum.Size = new System.Drawing.Size(112, 25);
			this.txtSalSum.TabIndex = 5;
			this.txtSalSum.TabStop = false;
			this.txtSalSum.Text = "0.00";
			this.txtSalSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ikLabel2
			// 
			this.ikLabel2.Location = new System.Drawing.Point(240, 12);
			this.ikLabel2.Name = "ikLabel2";
			this.ikLabel2.Size = new System.Drawing.Size(120, 20);
			this.ikLabel2.TabIndex = 1;
			this.ikLabel2.Text = "出库数量合计：";
			this.ikLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ikLabel1
			// 
			this.ikLabel1.Location = new System.Drawing.Point(12, 12);
			this.ikLabel1.Name = "ikLabel1";
			this.ikLabel1.Size = new System.Drawing.Size(116, 20);
			this.ikLabel1.TabIndex = 0;
			this.ikLabel1.Text = "销售数量合计：";
			this.ikLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmSaleNoOutDepot
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 18);
			this.ClientSize = new System.Drawing.Size(892, 718);
			this.Controls.Add(this.ikPanel1);
			this.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmSaleNoOutDepot";
			this.Text = "销货未出库";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ikPanel1.ResumeLayout(false);
			this.ikPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
			this.ikPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
