/*
 * Holds one OLE DB connection to db\myVideo.mdb under the program's base folder. ConnecttoDatabase
 * builds the connection string and opens it; if opening fails, it shows a message and calls
 * Application.Exit.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
namespace myVideo
{
	/// <summary>
	/// databaseConn 的摘要说明。
	/// </summary>
	public class databaseConn
	{
		public OleDbConnection cnn = new OleDbConnection();
		public string fullpath;
		public string constr;
		/// <summary>
		/// The forms overwrite this command before each fill.
		/// </summary>
		public OleDbCommand Com;
		/// <summary>
		/// Open the ADO connection.
		/// </summary>
		public void ConnecttoDatabase()
		{
			fullpath = AppDomain.CurrentDomain.BaseDirectory + "db\\myVideo.mdb";
			constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fullpath + ";";

			cnn.ConnectionString=constr;
			try 
			{
				
				cnn.Open();
				
			}
			catch(Exception) 
			{
				MessageBox.Show("系统不能打开指定的数据库文件，请仔细阅读 系统说明书！或与开发商联系000-00000000 ", "数据库文件出错！");
				Application.Exit();
			}
		}
		public databaseConn()
		{
		}
	}
}
