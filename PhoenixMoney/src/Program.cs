/*
 * Starts the Windows Forms application with visual styles and runs fr_Main as the main window
 * until it closes.
 */
#region Using Directives
using PhoenixMoney.GUI;
using System;
using System.Windows.Forms;
#endregion

namespace PhoenixMoney
{
	/// <Date>04/03/2007</Date>
	internal static class Program
	{
		/// <Date>04/03/2007</Date>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new fr_Main());
		}
	}
}
