/*
 * Holds one untyped RecurringPayments table whose column names match the joined select and the
 * table mapping in AddRecurringTransactions, so Fill puts each result column in place.
 */
using System;
using System.Data;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Typed data set of the recurring payments joined with their client and bank account, as
	/// AddRecurringTransactions reads them. One table, RecurringPayments.
	/// </summary>
	public class DataSetRecurringView : DataSet
	{
		private DataTable tableRecurringPayments;

		public DataSetRecurringView()
		{
			this.DataSetName = "DataSetRecurringView";
			this.tableRecurringPayments = new DataTable("RecurringPayments");
			// No key or auto-increment is set here: ID is a plain column and repeated values are
			// allowed. If a column is renamed without changing the mapping, Fill adds a new column
			// under the mapped name and leaves the renamed one empty.
			this.tableRecurringPayments.Columns.Add("ID", typeof(int));
			this.tableRecurringPayments.Columns.Add("FirstName", typeof(string));
			this.tableRecurringPayments.Columns.Add("LastName", typeof(string));
			this.tableRecurringPayments.Columns.Add("IndividualID", typeof(string));
			this.tableRecurringPayments.Columns.Add("RoutingNumber", typeof(int));
			this.tableRecurringPayments.Columns.Add("AccountNumber", typeof(string));
			this.tableRecurringPayments.Columns.Add("AccountType", typeof(int));
			this.tableRecurringPayments.Columns.Add("CreditAmount", typeof(decimal));
			this.tableRecurringPayments.Columns.Add("DebitAmount", typeof(decimal));
			this.tableRecurringPayments.Columns.Add("PeriodTypeID", typeof(int));
			this.Tables.Add(this.tableRecurringPayments);
		}

		/// <summary>
		/// A plain DataTable, so callers read values by column name and cast them.
		/// </summary>
		public DataTable RecurringPayments
		{
			get { return this.tableRecurringPayments; }
		}
	}
}
