// Stand-in for SQL Server's SqlClient (System.Data.SqlClient): the data adapter. Fill and Update
// are System.Data.Common's; this class only types the four commands as SqlCommand.
using System;
using System.Data.Common;

namespace System.Data.SqlClient
{
	public sealed class SqlDataAdapter : DbDataAdapter
	{
		public new SqlCommand SelectCommand
		{
			get { return (SqlCommand)base.SelectCommand; }
			set { base.SelectCommand = value; }
		}

		public new SqlCommand InsertCommand
		{
			get { return (SqlCommand)base.InsertCommand; }
			set { base.InsertCommand = value; }
		}

		public new SqlCommand UpdateCommand
		{
			get { return (SqlCommand)base.UpdateCommand; }
			set { base.UpdateCommand = value; }
		}

		public new SqlCommand DeleteCommand
		{
			get { return (SqlCommand)base.DeleteCommand; }
			set { base.DeleteCommand = value; }
		}
	}
}
