using System;
using System.Windows.Forms;

namespace EvtaDor.BizPeri.Client.WinUI
{
	/// <summary>
	/// 程序入口
	/// </summary>
	public class Program
	{
		/// <summary>
		/// 打开销货未出库
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Runs the message loop until this window closes; closing it ends the program.
			Application.Run(new FrmSaleNoOutDepot());
		}
	}
}
