using System;
using System.IO;

namespace myVideo
{
	/// <summary>
	/// clsSettings 的摘要说明。
	/// </summary>
	public class clsSettings
	{
		/// <summary>
		/// Set by frmLogin when the user name and password match; clsMain opens the main window
		/// only then.
		/// </summary>
		public static bool APP_CONNECTED = false;

		private static FileStream instanceLock;

		/// <summary>
		/// True while another copy of the program runs. The first copy locks a file in the temporary
		/// folder and holds it until it ends; a process name or a named mutex is not seen across
		/// processes under Mono.
		/// </summary>
		public static bool havePrevInstance()
		{
			try
			{
				instanceLock = new FileStream(Path.Combine(Path.GetTempPath(), "myVideo.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
				instanceLock.Lock(0, 1);
				return false;
			}
			catch (IOException)
			{
				return true;
			}
		}
	}
}
