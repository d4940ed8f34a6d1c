using System;
using System.Windows;
using System.Diagnostics;
namespace Update
{
	class StartUp
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application app = new Application()
			{
				ShutdownMode = ShutdownMode.OnMainWindowClose,
			};

			// All running instances of the main application are killed first, so the copy does not
			// hit locked files.
			var process_list = Process.GetProcessesByName("SelvaNia_WPF");
			foreach (var process in process_list)
			{
				process.Kill();
			}
			// No argument or "reduce" restores from Backup. "update" backs up, then copies. "build"
			// opens the Build window that makes the update packages. Any other argument exits
			// without a window.
			if (args == null || args.Length == 0 || (args[0] == "reduce"))
			{
				app.Run(new Replace(true));
			}
			else if (args[0] == "update")
			{
				app.Run(new Replace(false));
			}
			else if (args[0] == "build")
			{
				app.Run(new Build());
			}
		}
	}
}
