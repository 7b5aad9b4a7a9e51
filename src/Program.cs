using System;
using System.IO;
using System.Windows.Forms;

namespace WinExcelIEview
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.AddMessageFilter(new MessageFilter());
			// Reads the proxy flag from the command line before any window is created.
			IsEnterprisePortCome.SetEnterprisePortCome();
			AppClass app = new readxml(Path.Combine(Application.StartupPath, "App.xml")).getAppInfo();
			Application.Run(new FrmAbout(app));
		}
	}
}
