using System;
using System.Windows.Forms;

namespace Pritara.HeatMapDemos.WinForm
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Here Main is the form class; Run blocks until it closes.
			Application.Run(new Main());
		}
	}
}
