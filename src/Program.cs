/*
 * Runs the main form; a "/up" launch first waits for the given process to exit and deletes the
 * ".old" application file.
 */
using System;
using System.Windows.Forms;

namespace DraraVik
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			// Matches "/up" anywhere in the command line, in any case.
			if (Environment.CommandLine.IndexOf("/up", StringComparison.CurrentCultureIgnoreCase) != -1)
			{
				try
				{
					var commandLineArgs = Environment.GetCommandLineArgs();
					// Index 2 assumes the executable at 0 and the switch at 1; a missing or
					// non-numeric value falls into the empty catch.
					var pId = Convert.ToInt32(commandLineArgs[2]);

					var proc = System.Diagnostics.Process.GetProcessById(pId);
					proc.CloseMainWindow();
					proc.WaitForExit();
				}
				catch
				{

				}

				// Runs even when the wait failed; for example, "app.exe" becomes "app.old".
				BelmeniaReference.FileAccess.DeleteFileSync(Define.ApplicationFileName.Replace(".exe", ".old"));

			}

			var currentDomain = AppDomain.CurrentDomain;
			currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FrmMain());

		}

		/// <summary>
		/// Shows only one level of inner exception.
		/// </summary>
		public static void MyHandler(object sender, UnhandledExceptionEventArgs args)
		{
			var e = (Exception)args.ExceptionObject;
			System.Windows.Forms.MessageBox.Show("MyHandler caught : " + e.Message + "\r\n" + e.StackTrace + "\r\n" + e.Source + "\r\n" + e.TargetSite);
			if (e.InnerException != null)
			{
				System.Windows.Forms.MessageBox.Show("\r\nMyHandler caught : " + e.InnerException.Message + "\r\n" + e.InnerException.StackTrace + "\r\n" + e.InnerException.Source + "\r\n" + e.InnerException.TargetSite);
			}
		}
	}
}
