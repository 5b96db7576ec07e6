/*
 * Starts the Windows Forms application with ReadData as its main form, stops when another process
 * of the same name is running, and logs exceptions through Common.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint {
	static class Program {
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Common common = new Common();

			string strProcess = Process.GetCurrentProcess().ProcessName;
			Process[] processes = Process.GetProcessesByName(strProcess);

			// The list includes this process, so a length above 1 means another one already runs.
			if (processes.Length > 1) {
				MessageBox.Show("システムは起動中です", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Application.Exit();
				return;
			}

			try {
				// Registered before Application.Run so UI-thread exceptions reach the handler.
				Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

				Application.Run(new ReadData());

			} catch (Exception objException) {
				common.WriteExceptionLog(objException.Message, "Program", "Main");
			}
		}

		static void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
			Common common = new Common();
			common.WriteExceptionLog(e.Exception.Message, "Program", "Application_ThreadException");
			MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + e.Exception.Message);
		}
	}
}
