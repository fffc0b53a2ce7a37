/*
 * TextBox whose Text setter reformats any number it can parse: it rounds or truncates to
 * NumberDecimalDigits, then writes fixed or grouped digits in the invariant culture. Text that
 * does not parse is stored unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
	/// <summary>
	/// 数字显示方式
	/// </summary>
	public enum NumericalMode
	{
		EngNumber
	}

	/// <summary>
	/// 数字文本框
	/// </summary>
	public class IKNumericTextBox : TextBox
	{
		/// <summary>
		/// 是否四舍五入，否则截去多余小数
		/// </summary>
		public bool DecimalRound { get; set; }

		/// <summary>
		/// 小数位数
		/// </summary>
		public int NumberDecimalDigits { get; set; }

		/// <summary>
		/// 是否显示千位分隔符
		/// </summary>
		public bool NumberGroupSeparator { get; set; }

		/// <summary>
		/// 数字显示方式
		/// </summary>
		public NumericalMode NumericalMode { get; set; }

		/// <summary>
		/// 按格式显示数字，非数字原样显示
		/// </summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				decimal number;
				// NumberStyles.Number accepts group separators, so grouped text such as "1,234.50"
				// parses again.
				if (value != null && decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
				{
					if (this.DecimalRound)
					{
						// Halves round away from zero: 1234.567 at 2 digits gives 1234.57.
						number = Math.Round(number, this.NumberDecimalDigits, MidpointRounding.AwayFromZero);
					}
					else
					{
						// With 2 digits the scale is 100: 1234.567 becomes 123456.7, truncated to
						// 123456, then 1234.56.
						decimal scale = (decimal)Math.Pow(10, this.NumberDecimalDigits);
						number = decimal.Truncate(number * scale) / scale;
					}
					// "N2" gives "1,234.50"; "F2" gives "1234.50".
					value = number.ToString((this.NumberGroupSeparator ? "N" : "F") + this.NumberDecimalDigits, CultureInfo.InvariantCulture);
				}
				base.Text = value;
			}
		}
	}
}
