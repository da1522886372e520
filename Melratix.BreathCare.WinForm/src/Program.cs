/*
 * Sets up the application entry point so that exceptions on the UI thread and elsewhere are shown
 * in a stop-icon message box with the time, type, message and stack trace. It then deletes a
 * leftover setup executable if one exists and runs FrmMain until that window closes.
 */
using System;
using System.Windows.Forms;

namespace Melratix.BreathCare.WinForm
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
			// CatchException makes Windows Forms raise ThreadException for UI-thread exceptions
			// instead of ending the process, and it must be set before any window is created.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += Application_ThreadException;
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
			try
			{
				// The relative path resolves against the current directory, which need not be the
				// startup folder. Any failure, such as a locked file, is ignored so startup
				// continues.
				if (System.IO.File.Exists("BreathCareSetup.exe"))
				{
					System.IO.File.Delete("BreathCareSetup.exe");
				}
			}
			catch (Exception)
			{
			}
			Application.Run(new FrmMain());
		}

		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			MessageBox.Show(GetExceptionMsg(e.Exception, e.ToString()), "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}
		/// <summary>
		/// 应用程序域内未捕获异常处理事件
		/// </summary>
		static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// ExceptionObject need not be an Exception; in that case `as` gives null and
			// GetExceptionMsg falls back to the event-args text.
			MessageBox.Show(GetExceptionMsg(e.ExceptionObject as Exception, e.ToString()), "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}


		/// <summary>
		/// 生成自定义异常消息
		/// </summary>
		/// <param name="ex">异常对象</param>
		/// <param name="backStr">备用异常消息：当ex为null时有效</param>
		/// <returns>异常字符串文本</returns>
		private static string GetExceptionMsg(Exception ex, string backStr)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("****************************异常文本****************************");
			sb.AppendLine("【出现时间】：" + DateTime.Now.ToString());
			if (ex != null)
			{
				sb.AppendLine("【异常类型】：" + ex.GetType().Name);
				sb.AppendLine("【异常信息】：" + ex.Message);
				sb.AppendLine("【堆栈调用】：" + ex.StackTrace);
			}
			else
			{
				sb.AppendLine("【未处理异常】：" + backStr);
			}
			sb.AppendLine("***************************************************************");
			return sb.ToString();
		}
	}


}
