/*
 * Label that paints its background as a left-to-right gradient from StartColor to EndColor. When
 * EndColor is empty the gradient ends in BackColor. Both setters invalidate, so a colour change
 * repaints at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
	/// <summary>
	/// 渐变背景标签
	/// </summary>
	public class IKGradualLabel : Label
	{
		private Color startColor;
		private Color endColor;

		/// <summary>
		/// Adding to the container means the label is disposed along with it.
		/// </summary>
		public IKGradualLabel(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>
		/// 起始颜色
		/// </summary>
		public Color StartColor
		{
			get { return this.startColor; }
			set { this.startColor = value; this.Invalidate(); }
		}

		/// <summary>
		/// 结束颜色，Empty 为背景色
		/// </summary>
		public Color EndColor
		{
			get { return this.endColor; }
			set { this.endColor = value; this.Invalidate(); }
		}

		/// <summary>
		/// 从左到右渐变绘制背景
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Color end = this.endColor.IsEmpty ? this.BackColor : this.endColor;
			// The base background is not painted; the gradient fills the whole client area.
			using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, this.startColor, end, LinearGradientMode.Horizontal))
			{
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}
	}
}
