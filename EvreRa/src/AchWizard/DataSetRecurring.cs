/*
 * Holds recurring payments in one typed table. Each row links to a client account by
 * ClientsAccountsID and carries a credit amount, a debit amount and a period code. Rows come from
 * NewRecurringPaymentsRow, whose cast works because of the builder override below.
 */
using System;
using System.Data;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Typed data set of the recurring payments (table RecurringPayments).
	/// </summary>
	public class DataSetRecurring : DataSet
	{
		private RecurringPaymentsDataTable tableRecurringPayments;

		public DataSetRecurring()
		{
			this.DataSetName = "DataSetRecurring";
			this.tableRecurringPayments = new RecurringPaymentsDataTable();
			this.Tables.Add(this.tableRecurringPayments);
		}

		public RecurringPaymentsDataTable RecurringPayments
		{
			get { return this.tableRecurringPayments; }
		}

		public class RecurringPaymentsDataTable : DataTable
		{
			public RecurringPaymentsDataTable() : base("RecurringPayments")
			{
				// Shares the batches' key rules: new rows count down from -1, and the ID must be
				// unique and non-null.
				DataSetBatches.AddKey(this);
				this.Columns.Add("ClientsAccountsID", typeof(int));
				this.Columns.Add("CreditAmount", typeof(decimal));
				this.Columns.Add("DebitAmount", typeof(decimal));
				this.Columns.Add("PeriodTypeID", typeof(int));
			}

			public RecurringPaymentsRow NewRecurringPaymentsRow()
			{
				// The returned row is detached and joins the table only through Rows.Add.
				return (RecurringPaymentsRow)this.NewRow();
			}

			protected override Type GetRowType()
			{
				return typeof(RecurringPaymentsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new RecurringPaymentsRow(builder);
			}
		}

		public class RecurringPaymentsRow : DataRow
		{
			internal RecurringPaymentsRow(DataRowBuilder builder) : base(builder)
			{
			}

			/// <summary>
			/// Each getter casts directly, so a column that still holds DBNull throws
			/// InvalidCastException when read.
			/// </summary>
			public int ClientsAccountsID
			{
				get { return (int)this["ClientsAccountsID"]; }
				set { this["ClientsAccountsID"] = value; }
			}

			public decimal CreditAmount
			{
				get { return (decimal)this["CreditAmount"]; }
				set { this["CreditAmount"] = value; }
			}

			public decimal DebitAmount
			{
				get { return (decimal)this["DebitAmount"]; }
				set { this["DebitAmount"] = value; }
			}

			public int PeriodTypeID
			{
				get { return (int)this["PeriodTypeID"]; }
				set { this["PeriodTypeID"] = value; }
			}
		}
	}
}
