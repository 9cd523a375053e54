// Stand-in for SQL Server's SqlClient (System.Data.SqlClient): the connection and its transaction,
// handed to SQLite through Mono.Data.Sqlite. The instance (the connection string's data source,
// <machine>\EVRERA) is the folder named by the ACHWIZARD_SQL_INSTANCE environment variable
// (~/.achwizard-sql when unset). A catalog is a SQLite data file in that folder, usable once
// sp_attach_single_file_db has attached it; the attachment is the file <catalog>.attached there,
// holding the data file's name. A connection with no initial catalog opens the instance itself.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
	public class SqlConnection : DbConnection
	{
		private string _ConnectionString = "";
		private string _Database = "";
		internal SqliteConnection Inner;

		public override string ConnectionString
		{
			get { return _ConnectionString; }
			set { _ConnectionString = value == null ? "" : value; }
		}

		public override string Database
		{
			get { return Inner == null ? Setting("initial catalog") : _Database; }
		}

		public override string DataSource
		{
			get { return Setting("data source"); }
		}

		public override string ServerVersion
		{
			get { return Inner == null ? "" : Inner.ServerVersion; }
		}

		public override ConnectionState State
		{
			get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; }
		}

		private string Setting(string key)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = _ConnectionString;
			object value;
			return builder.TryGetValue(key, out value) ? (string)value : "";
		}

		internal static string InstanceFolder
		{
			get
			{
				string folder = Environment.GetEnvironmentVariable("ACHWIZARD_SQL_INSTANCE");
				if (folder == null || folder == "")
					folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".achwizard-sql");
				return folder;
			}
		}

		/// <summary>
		/// The data file of an attached catalog, or null when the catalog is not attached.
		/// </summary>
		internal static string CatalogFile(string catalog)
		{
			string record = Path.Combine(InstanceFolder, catalog + ".attached");
			if (!File.Exists(record))
				return null;
			return Path.Combine(InstanceFolder, File.ReadAllText(record).Trim());
		}

		/// <summary>
		/// sp_attach_single_file_db: the file is looked up by its name in the instance folder.
		/// </summary>
		internal static void Attach(string catalog, string physname)
		{
			string name = physname.Substring(physname.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
			if (CatalogFile(catalog) != null)
				throw new DataException("Database '" + catalog + "' already exists.");
			if (!File.Exists(Path.Combine(InstanceFolder, name)))
				throw new DataException("Unable to open the physical file \"" + physname + "\".");
			File.WriteAllText(Path.Combine(InstanceFolder, catalog + ".attached"), name);
		}

		public override void Open()
		{
			if (Inner != null)
				throw new InvalidOperationException("The connection is already open.");
			if (!Directory.Exists(InstanceFolder))
				throw new DataException("SQL Server does not exist or access denied: no instance folder " + InstanceFolder + ".");
			string catalog = Setting("initial catalog");
			OpenCatalog(catalog == "" ? null : catalog);
		}

		private void OpenCatalog(string catalog)
		{
			string file = ":memory:";
			if (catalog != null)
			{
				file = CatalogFile(catalog);
				if (file == null)
					throw new DataException("Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
			}
			SqliteConnection cn = new SqliteConnection("Data Source=" + file);
			cn.Open();
			using (SqliteCommand cmd = cn.CreateCommand())
			{
				cmd.CommandText = "PRAGMA foreign_keys=ON";
				cmd.ExecuteNonQuery();
			}
			Inner = cn;
			_Database = catalog == null ? "master" : catalog;
		}

		public override void ChangeDatabase(string databaseName)
		{
			if (Inner == null)
				throw new InvalidOperationException("The connection is not open.");
			if (CatalogFile(databaseName) == null)
				throw new DataException("Could not locate entry in sysdatabases for database '" + databaseName + "'.");
			Close();
			OpenCatalog(databaseName);
		}

		public override void Close()
		{
			if (Inner != null)
			{
				Inner.Dispose();
				Inner = null;
			}
		}

		public new SqlCommand CreateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = this;
			return cmd;
		}

		protected override DbCommand CreateDbCommand()
		{
			return CreateCommand();
		}

		public new SqlTransaction BeginTransaction()
		{
			return (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new SqlTransaction(this, Inner.BeginTransaction());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Close();
			base.Dispose(disposing);
		}
	}

	public sealed class SqlTransaction : DbTransaction
	{
		private SqlConnection _Connection;
		internal SqliteTransaction Inner;

		internal SqlTransaction(SqlConnection connection, SqliteTransaction inner)
		{
			_Connection = connection;
			Inner = inner;
		}

		protected override DbConnection DbConnection
		{
			get { return _Connection; }
		}

		public override IsolationLevel IsolationLevel
		{
			get { return Inner.IsolationLevel; }
		}

		public override void Commit()
		{
			Inner.Commit();
		}

		public override void Rollback()
		{
			Inner.Rollback();
		}
	}
}
