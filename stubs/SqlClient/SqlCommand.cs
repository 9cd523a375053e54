// Stand-in for SQL Server's SqlClient (System.Data.SqlClient): the command. Its T-SQL is run by
// SQLite; what SQLite spells differently is mapped first (the identity of the row just inserted,
// [bracketed] names, TRUNCATE TABLE, SET NOCOUNT). The instance-level statements the program
// sends, sp_attach_single_file_db and BACKUP DATABASE ... TO DISK, are carried out here.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
	public sealed class SqlCommand : DbCommand
	{
		private SqlConnection _Connection;
		private SqlTransaction _Transaction;
		private SqlParameterCollection _Parameters = new SqlParameterCollection();
		private string _CommandText = "";
		/// <summary>
		/// This value is stored only and ToSqlite never applies it, so no command times out here,
		/// unlike SqlClient, which stops a command after this many seconds.
		/// </summary>
		private int _CommandTimeout = 30;
		private CommandType _CommandType = CommandType.Text;
		private bool _DesignTimeVisible = true;
		private UpdateRowSource _UpdatedRowSource = UpdateRowSource.Both;

		private static readonly Regex _Attach = new Regex(@"^\s*(EXEC(UTE)?\s+)?sp_attach_single_file_db\s+@dbname\s*=\s*N?'([^']*)'\s*,\s*@physname\s*=\s*N?'([^']*)'\s*;?\s*$", RegexOptions.IgnoreCase);
		private static readonly Regex _Backup = new Regex(@"^\s*BACKUP\s+DATABASE\s+\[?(\w+)\]?\s+TO\s+DISK\s*=\s*(@\w+|N?'([^']*)')\s*;?\s*$", RegexOptions.IgnoreCase);

		public override string CommandText
		{
			get { return _CommandText; }
			set { _CommandText = value == null ? "" : value; }
		}

		public override int CommandTimeout
		{
			get { return _CommandTimeout; }
			set { _CommandTimeout = value; }
		}

		/// <summary>
		/// This value is stored only, and ToSqlite always runs CommandText as SQL text, unlike
		/// SqlClient, where StoredProcedure makes the text a procedure name.
		/// </summary>
		public override CommandType CommandType
		{
			get { return _CommandType; }
			set { _CommandType = value; }
		}

		public override bool DesignTimeVisible
		{
			get { return _DesignTimeVisible; }
			set { _DesignTimeVisible = value; }
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get { return _UpdatedRowSource; }
			set { _UpdatedRowSource = value; }
		}

		public new SqlConnection Connection
		{
			get { return _Connection; }
			set { _Connection = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return _Connection; }
			set { _Connection = (SqlConnection)value; }
		}

		public new SqlTransaction Transaction
		{
			get { return _Transaction; }
			set { _Transaction = value; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return _Transaction; }
			set { _Transaction = (SqlTransaction)value; }
		}

		public new SqlParameterCollection Parameters
		{
			get { return _Parameters; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return _Parameters; }
		}

		/// <summary>
		/// Does nothing in this stub, unlike SqlClient, which tries to cancel a running command.
		/// </summary>
		public override void Cancel()
		{
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new SqlParameter();
		}

		public override int ExecuteNonQuery()
		{
			if (RunInstanceStatement())
				return -1;
			using (SqliteCommand cmd = ToSqlite())
			{
				return cmd.ExecuteNonQuery();
			}
		}

		public override object ExecuteScalar()
		{
			if (RunInstanceStatement())
				return null;
			using (SqliteCommand cmd = ToSqlite())
			{
				return cmd.ExecuteScalar();
			}
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return ToSqlite().ExecuteReader(behavior);
		}

		/// <summary>
		/// Carries out the statements that act on the instance rather than on a catalog.
		/// </summary>
		private bool RunInstanceStatement()
		{
			Match match = _Attach.Match(_CommandText);
			if (match.Success)
			{
				CheckOpen();
				SqlConnection.Attach(match.Groups[3].Value, match.Groups[4].Value);
				return true;
			}
			match = _Backup.Match(_CommandText);
			if (match.Success)
			{
				CheckOpen();
				string file = SqlConnection.CatalogFile(match.Groups[1].Value);
				if (file == null)
					throw new DataException("Could not locate entry in sysdatabases for database '" + match.Groups[1].Value + "'.");
				string disk = match.Groups[3].Success ? match.Groups[3].Value : (string)_Parameters[match.Groups[2].Value].Value;
				File.Copy(file, disk, true);
				return true;
			}
			return false;
		}

		private void CheckOpen()
		{
			if (_Connection == null || _Connection.State != ConnectionState.Open)
				throw new InvalidOperationException("The command requires an open and available Connection.");
		}

		/// <summary>
		/// The same command for SQLite, on the connection's SQLite database, with the parameters'
		/// current values (SQLite takes @name parameters as they are).
		/// </summary>
		private SqliteCommand ToSqlite()
		{
			CheckOpen();
			string sql = Regex.Replace(_CommandText, @"@@IDENTITY|SCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
			sql = Regex.Replace(sql, @"\bTRUNCATE\s+TABLE\b", "DELETE FROM", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\bSET\s+NOCOUNT\s+(ON|OFF)\s*;?", "", RegexOptions.IgnoreCase);
			SqliteCommand cmd = _Connection.Inner.CreateCommand();
			cmd.CommandText = sql;
			if (_Transaction != null)
				cmd.Transaction = _Transaction.Inner;
			foreach (SqlParameter parameter in _Parameters)
				cmd.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value == null ? DBNull.Value : parameter.Value));
			return cmd;
		}
	}
}
