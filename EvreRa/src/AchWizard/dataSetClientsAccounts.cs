/*
 * Builds the client and account data set by hand: a typed Clients table, a plain ClientsAccounts
 * table, and a relation between them. The grid in SelectClientBankAccount names its child band
 * after the relation, so its check for the band key "ClientsAccounts" depends on that name staying
 * the same. ClientsRow gives typed access to the name and address columns only.
 */
using System;
using System.Data;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Typed data set of the clients and their bank accounts, joined by the relation
	/// ClientsAccounts (Clients.ID to ClientsAccounts.ClientsID).
	/// </summary>
	public class dataSetClientsAccounts : DataSet
	{
		private ClientsDataTable tableClients;

		public dataSetClientsAccounts()
		{
			this.DataSetName = "dataSetClientsAccounts";
			this.tableClients = new ClientsDataTable();
			DataTable accounts = new DataTable("ClientsAccounts");
			// The ID columns come only from AddKey, because neither table adds an "ID" column
			// itself. The relation below needs Columns["ID"].
			DataSetBatches.AddKey(accounts);
			accounts.Columns.Add("ClientsID", typeof(int));
			accounts.Columns.Add("AccountName", typeof(string));
			accounts.Columns.Add("AccountType", typeof(int));
			// Storing routing numbers as integers drops their leading zeros, which is why
			// SelectClientBankAccount pads them back to nine digits.
			accounts.Columns.Add("RoutingNumber", typeof(int));
			accounts.Columns.Add("AccountNumber", typeof(string));
			// Both tables must be in this set before the relation is added, because Relations.Add
			// rejects tables from outside the set.
			this.Tables.Add(this.tableClients);
			this.Tables.Add(accounts);
			// No constraint: the database deletes a client's accounts itself.
			this.Relations.Add(new DataRelation("ClientsAccounts", this.tableClients.Columns["ID"], accounts.Columns["ClientsID"], false));
		}

		public ClientsDataTable Clients
		{
			get { return this.tableClients; }
		}

		public class ClientsDataTable : DataTable
		{
			public ClientsDataTable() : base("Clients")
			{
				DataSetBatches.AddKey(this);
				foreach (string name in new string[] { "LastName", "FirstName", "Company", "IndividualID", "StreetAddress1", "StreetAddress2", "StreetAddress3", "City", "StateProvince", "PostalCode", "Email", "BusinessPhone", "MobilePhone", "HomePhone" })
					this.Columns.Add(name, typeof(string));
			}

			public ClientsRow NewClientsRow()
			{
				// The cast holds because NewRowFromBuilder below builds every new row as a
				// ClientsRow.
				return (ClientsRow)this.NewRow();
			}

			public void AddClientsRow(ClientsRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Lets row arrays that the table creates carry the ClientsRow type.
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(ClientsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ClientsRow(builder);
			}
		}

		public class ClientsRow : DataRow
		{
			internal ClientsRow(DataRowBuilder builder) : base(builder)
			{
			}

			/// <summary>
			/// Email and the phone columns have no typed property here and are read through the
			/// indexer.
			/// </summary>
			public string LastName
			{
				// Casting a DBNull value to string throws InvalidCastException, so an empty
				// database field fails in every getter of this kind.
				get { return (string)this["LastName"]; }
				set { this["LastName"] = value; }
			}

			public string FirstName
			{
				get { return (string)this["FirstName"]; }
				set { this["FirstName"] = value; }
			}

			public string Company
			{
				get { return (string)this["Company"]; }
				set { this["Company"] = value; }
			}

			public string IndividualID
			{
				get { return (string)this["IndividualID"]; }
				set { this["IndividualID"] = value; }
			}

			public string StreetAddress1
			{
				get { return (string)this["StreetAddress1"]; }
				set { this["StreetAddress1"] = value; }
			}

			public string StreetAddress2
			{
				get { return (string)this["StreetAddress2"]; }
				set { this["StreetAddress2"] = value; }
			}

			public string StreetAddress3
			{
				get { return (string)this["StreetAddress3"]; }
				set { this["StreetAddress3"] = value; }
			}

			public string City
			{
				get { return (string)this["City"]; }
				set { this["City"] = value; }
			}

			public string StateProvince
			{
				get { return (string)this["StateProvince"]; }
				set { this["StateProvince"] = value; }
			}

			public string PostalCode
			{
				get { return (string)this["PostalCode"]; }
				set { this["PostalCode"] = value; }
			}
		}
	}
}
