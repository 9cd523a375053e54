/*
 * Holds ACH batches and their entries as two typed tables in one data set, each keyed by an ID
 * column that AddKey builds. Rows are made with the New...Row methods, filled through typed
 * properties and stored with the Add...Row methods. The tables' row-builder overrides are what let
 * those casts to the typed rows succeed. Entries point at their batch through ACHBatchesID, which
 * the ACHBatchACHEntry relation ties to ACHBatches.ID. DataSetRecurring also uses AddKey, so the
 * same key rules hold there.
 */
using System;
using System.Data;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Typed data set of the ACH batches and their entries, joined by the relation
	/// ACHBatchACHEntry (ACHBatches.ID to ACHEntries.ACHBatchesID). New rows get negative IDs
	/// until the adapter's insert reads back the database's ID.
	/// </summary>
	public class DataSetBatches : DataSet
	{
		private ACHBatchesDataTable tableACHBatches;
		private ACHEntriesDataTable tableACHEntries;

		/// <summary>
		/// Both tables must be in Tables before the relation is added, because a relation's columns
		/// must belong to tables of the same data set.
		/// </summary>
		public DataSetBatches()
		{
			this.DataSetName = "DataSetBatches";
			this.tableACHBatches = new ACHBatchesDataTable();
			this.tableACHEntries = new ACHEntriesDataTable();
			this.Tables.Add(this.tableACHBatches);
			this.Tables.Add(this.tableACHEntries);
			// No constraint: the database deletes a batch's entries itself.
			this.Relations.Add(new DataRelation("ACHBatchACHEntry", this.tableACHBatches.Columns["ID"], this.tableACHEntries.Columns["ACHBatchesID"], false));
		}

		public ACHBatchesDataTable ACHBatches
		{
			get { return this.tableACHBatches; }
		}

		public ACHEntriesDataTable ACHEntries
		{
			get { return this.tableACHEntries; }
		}

		/// <summary>
		/// Adds the ID key column that counts down from -1 for rows not saved yet.
		/// </summary>
		internal static void AddKey(DataTable table)
		{
			// A seed and step of -1 give new rows -1, -2, -3 in turn. The primary key makes ID
			// unique and non-null, so a duplicate or null ID throws when the row is added.
			DataColumn id = table.Columns.Add("ID", typeof(int));
			id.AutoIncrement = true;
			id.AutoIncrementSeed = -1;
			id.AutoIncrementStep = -1;
			table.PrimaryKey = new DataColumn[] { id };
		}

		/// <summary>
		/// TransmitDate has a column but no typed property on the row, so it can only be reached by
		/// name.
		/// </summary>
		public class ACHBatchesDataTable : DataTable
		{
			public ACHBatchesDataTable() : base("ACHBatches")
			{
				AddKey(this);
				this.Columns.Add("StandardEntryClass", typeof(string));
				this.Columns.Add("Description", typeof(string));
				this.Columns.Add("DiscretionaryData", typeof(string));
				this.Columns.Add("EffectiveDate", typeof(DateTime));
				this.Columns.Add("DescriptiveDate", typeof(DateTime));
				this.Columns.Add("CreateDate", typeof(DateTime));
				this.Columns.Add("TransmitDate", typeof(DateTime));
			}

			public ACHBatchesRow NewACHBatchesRow()
			{
				// The cast holds because NewRowFromBuilder below returns an ACHBatchesRow. The new
				// row already has its negative ID but is not in the table until AddACHBatchesRow.
				return (ACHBatchesRow)this.NewRow();
			}

			public void AddACHBatchesRow(ACHBatchesRow row)
			{
				// Rows.Add throws if the row already belongs to a table or if its ID repeats one
				// already present.
				this.Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(ACHBatchesRow);
			}

			/// <summary>
			/// NewRow calls this; without the override the typed casts would fail.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ACHBatchesRow(builder);
			}
		}

		public class ACHBatchesRow : DataRow
		{
			internal ACHBatchesRow(DataRowBuilder builder) : base(builder)
			{
			}

			/// <summary>
			/// Each getter casts the stored object, so reading a column that still holds DBNull,
			/// such as an unset DescriptiveDate, throws InvalidCastException.
			/// </summary>
			public int ID
			{
				get { return (int)this["ID"]; }
				set { this["ID"] = value; }
			}

			public string StandardEntryClass
			{
				get { return (string)this["StandardEntryClass"]; }
				set { this["StandardEntryClass"] = value; }
			}

			public string Description
			{
				get { return (string)this["Description"]; }
				set { this["Description"] = value; }
			}

			public string DiscretionaryData
			{
				get { return (string)this["DiscretionaryData"]; }
				set { this["DiscretionaryData"] = value; }
			}

			public DateTime EffectiveDate
			{
				get { return (DateTime)this["EffectiveDate"]; }
				set { this["EffectiveDate"] = value; }
			}

			public DateTime DescriptiveDate
			{
				get { return (DateTime)this["DescriptiveDate"]; }
				set { this["DescriptiveDate"] = value; }
			}

			public DateTime CreateDate
			{
				get { return (DateTime)this["CreateDate"]; }
				set { this["CreateDate"] = value; }
			}
		}

		/// <summary>
		/// Each entry carries both a credit and a debit amount. AccountType and Prenote are plain
		/// columns with no value rules here.
		/// </summary>
		public class ACHEntriesDataTable : DataTable
		{
			public ACHEntriesDataTable() : base("ACHEntries")
			{
				AddKey(this);
				// No constraint guards this column, so an entry may name a batch ID that no row
				// has.
				this.Columns.Add("ACHBatchesID", typeof(int));
				this.Columns.Add("Name", typeof(string));
				this.Columns.Add("RoutingNumber", typeof(int));
				this.Columns.Add("AccountNumber", typeof(string));
				this.Columns.Add("IndividualID", typeof(string));
				this.Columns.Add("CreditAmount", typeof(decimal));
				this.Columns.Add("DebitAmount", typeof(decimal));
				this.Columns.Add("AccountType", typeof(int));
				this.Columns.Add("Prenote", typeof(bool));
				this.Columns.Add("Addenda", typeof(string));
			}

			public ACHEntriesRow NewACHEntriesRow()
			{
				return (ACHEntriesRow)this.NewRow();
			}

			public void AddACHEntriesRow(ACHEntriesRow row)
			{
				this.Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(ACHEntriesRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ACHEntriesRow(builder);
			}
		}

		public class ACHEntriesRow : DataRow
		{
			internal ACHEntriesRow(DataRowBuilder builder) : base(builder)
			{
			}

			public int ACHBatchesID
			{
				get { return (int)this["ACHBatchesID"]; }
				set { this["ACHBatchesID"] = value; }
			}

			public string Name
			{
				get { return (string)this["Name"]; }
				set { this["Name"] = value; }
			}

			public int RoutingNumber
			{
				get { return (int)this["RoutingNumber"]; }
				set { this["RoutingNumber"] = value; }
			}

			public string AccountNumber
			{
				get { return (string)this["AccountNumber"]; }
				set { this["AccountNumber"] = value; }
			}

			public string IndividualID
			{
				get { return (string)this["IndividualID"]; }
				set { this["IndividualID"] = value; }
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

			public int AccountType
			{
				get { return (int)this["AccountType"]; }
				set { this["AccountType"] = value; }
			}

			/// <summary>
			/// Like the other getters, this throws on DBNull, so a new entry needs Prenote set
			/// before it is read.
			/// </summary>
			public bool Prenote
			{
				get { return (bool)this["Prenote"]; }
				set { this["Prenote"] = value; }
			}

			public string Addenda
			{
				get { return (string)this["Addenda"]; }
				set { this["Addenda"] = value; }
			}
		}
	}
}
