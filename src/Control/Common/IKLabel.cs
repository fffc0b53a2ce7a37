using System.Windows.Forms;

namespace Infoking.Common.Windows.Control
{
	/// <summary>
	/// 标签
	/// </summary>
	public class IKLabel : Label
	{
	}
}
