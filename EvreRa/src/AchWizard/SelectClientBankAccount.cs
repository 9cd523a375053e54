/*
 * Loads every client and every bank account into one data set and shows them in a read-only grid,
 * with each client's accounts nested beneath it through the ClientsAccounts relation. The grid's
 * bands and the AccountType value list are set up in InitializeComponent, and the constructor then
 * fills both tables over the shared connection. When the dialog closes through OK, the Closing
 * handler runs the grid check and keeps the form open unless exactly one account row is selected.
 * Callers read the public properties only after an OK close. Those properties take values from the
 * selected account row and find its client by ClientsID.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Lets the user pick one client's bank account for a new ACH entry. The grid lists the clients
	/// with their accounts nested under them, as RecurringTransaction does.
	/// </summary>
	public class SelectClientBankAccount : System.Windows.Forms.Form
	{
        #region Constructors
		/// <summary>
		/// InitializeComponent must run first, because it creates the adapters and data set used
		/// below and sets the help namespace that the next step replaces. The connection string has
		/// to be set before either Fill; each Fill opens and closes the connection itself, and a
		/// database error is thrown out of the constructor.
		/// </summary>
		public SelectClientBankAccount()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Initialize this Form's HelpProvider properties
            this.helpProvider1.HelpNamespace = MainForm.HelpNamespacePath;

            // Setup the database Connection
            this.sqlConnection1.ConnectionString = MainForm.DBConnectionString;

            // Fill the Client list with clients
            this.sqlDataAdapterClients.Fill(this.dataSetClientsAccounts);

            // Fill the Client accounts list with accounts
            this.sqlDataAdapterAccounts.Fill(this.dataSetClientsAccounts);
		}
        #endregion

        #region Disposal
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion    
    
        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Clients", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StreetAddress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StreetAddress2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StreetAddress3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StateProvince");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusinessPhone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MobilePhone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HomePhone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientsAccounts");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClientsAccounts", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientsID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountType", -1, 449730438);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoutingNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountNumber");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(449730438);
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapterClients = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterAccounts = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
            this.dataSetClientsAccounts = new EvreRa.AchWizard.dataSetClientsAccounts();
            this.ultraGridClients = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetClientsAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridClients)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(440, 232);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonOK
            // 
            this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(360, 232);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // sqlDataAdapterClients
            // 
            this.sqlDataAdapterClients.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterClients.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                             new System.Data.Common.DataTableMapping("Table", "Clients", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("ID", "ID"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("LastName", "LastName"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("Company", "Company"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("IndividualID", "IndividualID"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("StreetAddress1", "StreetAddress1"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("StreetAddress2", "StreetAddress2"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("StreetAddress3", "StreetAddress3"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("City", "City"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("StateProvince", "StateProvince"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("PostalCode", "PostalCode"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("Email", "Email"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("BusinessPhone", "BusinessPhone"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("MobilePhone", "MobilePhone"),
                                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("HomePhone", "HomePhone")})});
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "SELECT ID, LastName, FirstName, Company, IndividualID, StreetAddress1, StreetAddr" +
                "ess2, StreetAddress3, City, StateProvince, PostalCode, Email, BusinessPhone, Mob" +
                "ilePhone, HomePhone FROM Clients";
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            // 
            // sqlDataAdapterAccounts
            // 
            this.sqlDataAdapterAccounts.SelectCommand = this.sqlSelectCommand2;
            this.sqlDataAdapterAccounts.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                             new System.Data.Common.DataTableMapping("Table", "ClientsAccounts", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("ID", "ID"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("RoutingNumber", "RoutingNumber"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AccountNumber", "AccountNumber"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AccountName", "AccountName"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AccountType", "AccountType"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("ClientsID", "ClientsID")})});
            // 
            // sqlSelectCommand2
            // 
            this.sqlSelectCommand2.CommandText = "SELECT ID, RoutingNumber, AccountNumber, AccountName, AccountType, ClientsID FRO" +
                "M ClientsAccounts";
            this.sqlSelectCommand2.Connection = this.sqlConnection1;
            // 
            // dataSetClientsAccounts
            // 
            this.dataSetClientsAccounts.DataSetName = "dataSetClientsAccounts";
            this.dataSetClientsAccounts.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // ultraGridClients
            // 
            this.ultraGridClients.DataSource = this.dataSetClientsAccounts.Clients;
            this.ultraGridClients.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridClients.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Last Name";
            ultraGridColumn3.Header.Caption = "First Name";
            ultraGridColumn5.Header.Caption = "ID Number (SSN)";
            ultraGridColumn6.Header.Caption = "Street Address 1";
            ultraGridColumn7.Header.Caption = "Street Address 2";
            ultraGridColumn8.Header.Caption = "Street Address 3";
            ultraGridColumn10.Header.Caption = "State";
            ultraGridColumn11.Header.Caption = "ZIP Code";
            ultraGridColumn13.Header.Caption = "Business Phone";
            ultraGridColumn14.Header.Caption = "Mobile Phone";
            ultraGridColumn15.Header.Caption = "Home Phone";
            ultraGridBand1.Columns.AddRange(new object[] {
                                                             ultraGridColumn1,
                                                             ultraGridColumn2,
                                                             ultraGridColumn3,
                                                             ultraGridColumn4,
                                                             ultraGridColumn5,
                                                             ultraGridColumn6,
                                                             ultraGridColumn7,
                                                             ultraGridColumn8,
                                                             ultraGridColumn9,
                                                             ultraGridColumn10,
                                                             ultraGridColumn11,
                                                             ultraGridColumn12,
                                                             ultraGridColumn13,
                                                             ultraGridColumn14,
                                                             ultraGridColumn15,
                                                             ultraGridColumn16});
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridBand1.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridBand1.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridBand1.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "Account Name";
            ultraGridColumn20.Header.Caption = "Account Type";
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn21.Header.Caption = "Routing Number";
            ultraGridColumn22.Header.Caption = "Account Number";
            ultraGridBand2.Columns.AddRange(new object[] {
                                                             ultraGridColumn17,
                                                             ultraGridColumn18,
                                                             ultraGridColumn19,
                                                             ultraGridColumn20,
                                                             ultraGridColumn21,
                                                             ultraGridColumn22});
            this.ultraGridClients.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridClients.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridClients.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridClients.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridClients.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridClients.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.ultraGridClients.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.ultraGridClients.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ultraGridClients.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridClients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridClients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridClients.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridClients.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridClients.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridClients.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            valueList1.Key = "AccountType";
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "Checking";
            valueListItem4.DataValue = 2;
            valueListItem4.DisplayText = "Savings";
            valueListItem5.DataValue = 3;
            valueListItem5.DisplayText = "General Ledger";
            valueList1.ValueListItems.Add(valueListItem3);
            valueList1.ValueListItems.Add(valueListItem4);
            valueList1.ValueListItems.Add(valueListItem5);
            this.ultraGridClients.DisplayLayout.ValueLists.Add(valueList1);
            this.helpProvider1.SetHelpKeyword(this.ultraGridClients, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraGridClients, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraGridClients.Location = new System.Drawing.Point(8, 8);
            this.ultraGridClients.Name = "ultraGridClients";
            this.helpProvider1.SetShowHelp(this.ultraGridClients, true);
            this.ultraGridClients.Size = new System.Drawing.Size(512, 216);
            this.ultraGridClients.TabIndex = 34;
            this.ultraGridClients.Text = "Select a Client\'s Bank Account";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "achwizard.chm";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SelectClientBankAccount
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(546, 264);
            this.Controls.Add(this.ultraGridClients);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectClientBankAccount";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select a Client\'s Bank Account";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SelectClientBankAccount_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetClientsAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridClients)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Event Handlers
        /// <summary>
        /// Runs on every close attempt. Closing through OK is refused until one account row is
        /// selected; Cancel, Escape and the title-bar X always close.
        /// </summary>
        private void SelectClientBankAccount_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // Setting Cancel to true stops the close, so the dialog stays open for another try
                // with the error icon showing.
                e.Cancel = !ultraGridClientsValidate();
            }
        }
        private bool ultraGridClientsValidate()
        {
            // The layout allows only single row selection, so a count other than one means nothing
            // is picked.
            if (ultraGridClients.Selected.Rows.Count != 1)
            {
                // Both failure paths use the same resource message under the key "SelectBankRow".
                errorProvider1.SetError(ultraGridClients, ResourceManager.GetString("SelectBankRow"));
                return false;
            }
            else
            {
                // Passing null clears an icon left over from an earlier failed attempt.
                errorProvider1.SetError(ultraGridClients, null);
            }

            // If the selected row is a client instead of the account, then we have to report that.
            if (ultraGridClients.Selected.Rows[0].Band.Key != "ClientsAccounts")
			{
				errorProvider1.SetError(ultraGridClients, ResourceManager.GetString("SelectBankRow"));
				return false;
			}
			else
			{
				errorProvider1.SetError(ultraGridClients, null);
			}

			return true;
        }
        #endregion

        #region Accessor methods
        // These assume the form closed through OK, which guarantees exactly one selected account row.
        private UltraGridRow SelectedAccount
        {
            // Valid only after the check in ultraGridClientsValidate has passed; with no selection
            // there is no row 0.
            get { return ultraGridClients.Selected.Rows[0]; }
        }
        private DataRow SelectedClient
        {
            get
            {
                // A ClientsID of 42 builds the filter "ID = 42". Select returns an array, and an
                // empty array at index 0 throws IndexOutOfRangeException.
                int clientsId = Convert.ToInt32(SelectedAccount.Cells["ClientsID"].Value);
                return dataSetClientsAccounts.Clients.Select("ID = " + clientsId)[0];
            }
        }
        public string ClientName
        {
            // String concatenation turns DBNull into "", so FirstName "Ann" and LastName "Lee"
            // give "Ann Lee", while a missing first name gives " Lee".
            get { return SelectedClient["FirstName"] + " " + SelectedClient["LastName"]; }
        }
        public string IndividualId
        {
            get { return SelectedClient["IndividualID"].ToString(); }
        }
        /// <summary>
        /// Nine digits with the leading zeros the integer column drops, e.g. "011000015".
        /// </summary>
        public string RoutingNumber
        {
            get { return Convert.ToInt32(SelectedAccount.Cells["RoutingNumber"].Value).ToString("000000000"); }
        }
        public string AccountNumber
        {
            get { return SelectedAccount.Cells["AccountNumber"].Value.ToString(); }
        }
        public AccountType AccountType
        {
            // The stored integer is cast without any range check, so 2, which the grid's value
            // list shows as Savings, becomes (AccountType)2.
            get { return (AccountType) Convert.ToInt32(SelectedAccount.Cells["AccountType"].Value); }
        }
        #endregion

        #region Member variables
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        /// <summary>
        /// Both select commands share this one connection.
        /// </summary>
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterClients;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAccounts;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridClients;
        /// <summary>
        /// The grid binds to this set's Clients table and reaches the accounts through the
        /// relation.
        /// </summary>
        private EvreRa.AchWizard.dataSetClientsAccounts dataSetClientsAccounts;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;
        #endregion
    }
}
