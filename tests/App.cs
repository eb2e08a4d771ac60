using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using myVideo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program's own windows against a fresh database made from db/schema.sql.
/// </summary>
static class App
{
	static string Schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql");
	// Where databaseConn looks; the test host's BaseDirectory has no trailing "/", the program's has.
	static string Db = AppDomain.CurrentDomain.BaseDirectory + "db/myVideo.mdb";

	static App()
	{
		// A control would make the test thread's context a WinForms one, which xunit then waits on.
		WindowsFormsSynchronizationContext.AutoInstall = false;
	}

	public static void ResetDatabase()
	{
		Directory.CreateDirectory(Path.GetDirectoryName(Db));
		File.Delete(Db);
		Sql(File.ReadAllText(Schema));
	}

	public static object Sql(string sql)
	{
		using (var cnn = new SqliteConnection("Data Source=" + Db))
		{
			cnn.Open();
			using (var cmd = new SqliteCommand(sql, cnn))
				return cmd.ExecuteScalar();
		}
	}

	/// <summary>The main window as the program opens it after the login, on a fresh database.</summary>
	public static frmMyVideo Main(string seed = null)
	{
		ResetDatabase();
		if (seed != null)
			Sql(seed);
		var main = new frmMyVideo();
		main.Show();
		return main;
	}

	public static T Find<T>(Control root, string name) where T : Control
	{
		return (T)root.Controls.Find(name, true).Last();
	}

	public static void Click(Control root, string name)
	{
		Find<Button>(root, name).PerformClick();
	}

	/// <summary>
	/// Runs the action, closing each modal window that it opens; gives their captions.
	/// </summary>
	public static List<string> Modals(Action action)
	{
		var captions = new List<string>();
		var timer = new Timer { Interval = 100 };
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
			{
				captions.Add(form.Text);
				form.Close();
			}
		};
		timer.Start();
		try { action(); }
		finally { timer.Dispose(); }
		return captions;
	}
}
