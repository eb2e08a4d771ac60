// Stand-in for the Jet OLE DB provider behind System.Data.OleDb: Mono's OleDb throws
// NotImplementedException and there is no .mdb engine here, so the members that the program calls
// hand on to Mono.Data.Sqlite. The connection string's Data Source names the database file.
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection Inner = new SqliteConnection();

		public string ConnectionString { get; set; }

		public void Open()
		{
			DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
			jet.ConnectionString = ConnectionString;
			string path = jet["Data Source"].ToString().Replace('\\', '/');
			// Jet does not make a missing database file; SQLite would.
			if (!File.Exists(path))
				throw new FileNotFoundException("Could not find file '" + path + "'.", path);
			SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
			sqlite.DataSource = path;
			Inner.ConnectionString = sqlite.ToString();
			Inner.Open();
		}

		public OleDbCommand CreateCommand()
		{
			return new OleDbCommand("", this);
		}
	}

	public class OleDbParameterCollection
	{
		private SqliteCommand command;

		internal OleDbParameterCollection(SqliteCommand command)
		{
			this.command = command;
		}

		/// <summary>
		/// "?" binds by position, as in Jet, so the name is not handed on.
		/// </summary>
		public void AddWithValue(string parameterName, object value)
		{
			command.Parameters.Add(new SqliteParameter { Value = value });
		}
	}

	public class OleDbCommand
	{
		internal SqliteCommand Inner;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			Inner = new SqliteCommand(cmdText, connection.Inner);
			Parameters = new OleDbParameterCollection(Inner);
		}

		public string CommandText
		{
			get { return Inner.CommandText; }
			set { Inner.CommandText = value; }
		}

		public OleDbParameterCollection Parameters { get; private set; }

		/// <summary>
		/// SQLite gives integers as Int64; Jet's Long Integer is an Int32.
		/// </summary>
		public object ExecuteScalar()
		{
			object value = Inner.ExecuteScalar();
			return value is long ? (object)Convert.ToInt32(value) : value;
		}
	}

	public class OleDbDataAdapter
	{
		internal SqliteDataAdapter Inner;

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			Inner = new SqliteDataAdapter(selectCommand.Inner);
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			return Inner.Fill(dataSet, srcTable);
		}

		public int Update(DataSet dataSet, string srcTable)
		{
			return Inner.Update(dataSet, srcTable);
		}
	}

	public class OleDbCommandBuilder
	{
		private SqliteCommandBuilder inner;

		/// <summary>
		/// Updates and deletes find their row by its key alone: SQLite keeps a date as text, which
		/// would not match the DateTime that was read back.
		/// </summary>
		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			inner = new SqliteCommandBuilder(adapter.Inner);
			inner.ConflictOption = ConflictOption.OverwriteChanges;
		}
	}
}
