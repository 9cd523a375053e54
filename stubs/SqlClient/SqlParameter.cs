// Stand-in for SQL Server's SqlClient (System.Data.SqlClient): command parameters. The SQL type
// and size are kept for the callers; SQLite stores each value by the value's own type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlClient
{
	public sealed class SqlParameter : DbParameter
	{
		private string _ParameterName = "";
		private string _SourceColumn = "";
		private DataRowVersion _SourceVersion = DataRowVersion.Current;
		private ParameterDirection _Direction = ParameterDirection.Input;
		/// <summary>
		/// SqlDbType and DbType are kept apart here, so setting one leaves the other unchanged,
		/// unlike SqlClient, where each follows the other.
		/// </summary>
		private SqlDbType _SqlDbType = SqlDbType.NVarChar;
		private DbType _DbType = DbType.String;

		public SqlParameter()
		{
		}

		/// <summary>
		/// The type stays NVarChar and String whatever the value, unlike SqlClient, which infers
		/// the type from the value.
		/// </summary>
		public SqlParameter(string parameterName, object value)
		{
			ParameterName = parameterName;
			Value = value;
		}

		public SqlParameter(string parameterName, SqlDbType dbType)
			: this(parameterName, dbType, 0, null)
		{
		}

		public SqlParameter(string parameterName, SqlDbType dbType, int size)
			: this(parameterName, dbType, size, null)
		{
		}

		public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn)
		{
			ParameterName = parameterName;
			SqlDbType = dbType;
			Size = size;
			SourceColumn = sourceColumn;
		}

		public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
			: this(parameterName, dbType, size, sourceColumn)
		{
			Direction = direction;
			IsNullable = isNullable;
			SourceVersion = sourceVersion;
			Value = value;
		}

		public SqlDbType SqlDbType
		{
			get { return _SqlDbType; }
			set { _SqlDbType = value; }
		}

		public override DbType DbType
		{
			get { return _DbType; }
			set { _DbType = value; }
		}

		public override ParameterDirection Direction
		{
			get { return _Direction; }
			set { _Direction = value; }
		}

		public override bool IsNullable { get; set; }

		public override string ParameterName
		{
			get { return _ParameterName; }
			set { _ParameterName = value == null ? "" : value; }
		}

		public override int Size { get; set; }

		public override string SourceColumn
		{
			get { return _SourceColumn; }
			set { _SourceColumn = value == null ? "" : value; }
		}

		public override bool SourceColumnNullMapping { get; set; }

		public override DataRowVersion SourceVersion
		{
			get { return _SourceVersion; }
			set { _SourceVersion = value; }
		}

		public override object Value { get; set; }

		/// <summary>
		/// Always goes back to String here, unlike SqlClient, which infers the type again from
		/// Value.
		/// </summary>
		public override void ResetDbType()
		{
			_DbType = DbType.String;
		}
	}

	public sealed class SqlParameterCollection : DbParameterCollection
	{
		private List<SqlParameter> _Items = new List<SqlParameter>();

		public SqlParameter Add(SqlParameter value)
		{
			_Items.Add(value);
			return value;
		}

		public SqlParameter Add(string parameterName, object value)
		{
			return Add(new SqlParameter(parameterName, value));
		}

		public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
		{
			return Add(new SqlParameter(parameterName, sqlDbType));
		}

		public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size)
		{
			return Add(new SqlParameter(parameterName, sqlDbType, size));
		}

		public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn)
		{
			return Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn));
		}

		public override int Add(object value)
		{
			_Items.Add((SqlParameter)value);
			return _Items.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (SqlParameter value in values)
				_Items.Add(value);
		}

		public override void Clear()
		{
			_Items.Clear();
		}

		public override bool Contains(object value)
		{
			return IndexOf(value) >= 0;
		}

		public override bool Contains(string value)
		{
			return IndexOf(value) >= 0;
		}

		public override void CopyTo(Array array, int index)
		{
			((ICollection)_Items).CopyTo(array, index);
		}

		public override int Count
		{
			get { return _Items.Count; }
		}

		public override IEnumerator GetEnumerator()
		{
			return _Items.GetEnumerator();
		}

		protected override DbParameter GetParameter(int index)
		{
			return _Items[index];
		}

		protected override DbParameter GetParameter(string parameterName)
		{
			// A name not in the collection makes IndexOf give -1, so the list throws
			// ArgumentOutOfRangeException, unlike SqlClient, which throws
			// IndexOutOfRangeException.
			return _Items[IndexOf(parameterName)];
		}

		public override int IndexOf(object value)
		{
			return _Items.IndexOf(value as SqlParameter);
		}

		public override int IndexOf(string parameterName)
		{
			return _Items.FindIndex(delegate(SqlParameter p) { return String.Compare(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase) == 0; });
		}

		public override void Insert(int index, object value)
		{
			_Items.Insert(index, (SqlParameter)value);
		}

		public override void Remove(object value)
		{
			_Items.Remove((SqlParameter)value);
		}

		public override void RemoveAt(int index)
		{
			_Items.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName)
		{
			_Items.RemoveAt(IndexOf(parameterName));
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			_Items[index] = (SqlParameter)value;
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			_Items[IndexOf(parameterName)] = (SqlParameter)value;
		}

		public override object SyncRoot
		{
			get { return ((ICollection)_Items).SyncRoot; }
		}
	}
}
