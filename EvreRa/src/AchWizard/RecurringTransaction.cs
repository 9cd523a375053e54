/*
 * Shows a modal dialog where the user picks one client bank account from a two-band grid of
 * clients and their accounts, enters an amount, chooses credit or debit and picks a frequency. The
 * constructor loads both tables from SQL Server into one dataset, and the grid is bound to that
 * dataset. OK runs ValidateForm and stores the result in _IsValid, and the Closing handler refuses
 * an OK close while that flag is false. After an OK close, the caller reads ClientAccountId,
 * CreditAmount, DebitAmount and PeriodType, each of which reads the controls directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Resources;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace EvreRa.AchWizard
{
	public class RecurringTransaction : System.Windows.Forms.Form
	{
        #region Constructors
		/// <summary>
		/// InitializeComponent must run first, because it creates the help provider, connection and
		/// adapters configured here. The help namespace set here replaces the one set in
		/// InitializeComponent, and buttonHelp_Click reads it back. Both adapters use
		/// sqlConnection1, so the connection string must be set before either Fill. Each Fill opens
		/// and closes that connection itself when it finds it closed.
		/// </summary>
		public RecurringTransaction()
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
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecurringTransaction));
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraOptionCreditDebit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.textBoxAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCalculator1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapterClients = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterAccounts = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
            this.dataSetClientsAccounts = new EvreRa.AchWizard.dataSetClientsAccounts();
            this.ultraGridClients = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.comboPeriod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionCreditDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetClientsAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridClients)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(360, 304);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(280, 304);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ultraOptionCreditDebit
            // 
            this.ultraOptionCreditDebit.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraOptionCreditDebit.CheckedIndex = 0;
            this.helpProvider1.SetHelpKeyword(this.ultraOptionCreditDebit, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraOptionCreditDebit, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraOptionCreditDebit.ItemAppearance = appearance29;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Credit";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Debit";
            this.ultraOptionCreditDebit.Items.Add(valueListItem1);
            this.ultraOptionCreditDebit.Items.Add(valueListItem2);
            this.ultraOptionCreditDebit.Location = new System.Drawing.Point(432, 232);
            this.ultraOptionCreditDebit.Name = "ultraOptionCreditDebit";
            this.helpProvider1.SetShowHelp(this.ultraOptionCreditDebit, true);
            this.ultraOptionCreditDebit.Size = new System.Drawing.Size(88, 32);
            this.ultraOptionCreditDebit.TabIndex = 2;
            this.ultraOptionCreditDebit.Text = "Credit";
            this.ultraOptionCreditDebit.TextIndentation = 5;
            // 
            // textBoxAmount
            // 
            appearance28.TextHAlign = Infragistics.Win.HAlign.Right;
            this.textBoxAmount.Appearance = appearance28;
            this.textBoxAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.helpProvider1.SetHelpKeyword(this.textBoxAmount, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxAmount, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxAmount.Location = new System.Drawing.Point(184, 232);
            this.textBoxAmount.MaxValue = new decimal(new int[] {
                                                                    99999999,
                                                                    0,
                                                                    0,
                                                                    0});
            this.textBoxAmount.MinValue = new decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0});
            this.textBoxAmount.Name = "textBoxAmount";
            this.helpProvider1.SetShowHelp(this.textBoxAmount, true);
            this.textBoxAmount.Size = new System.Drawing.Size(216, 21);
            this.textBoxAmount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.textBoxAmount.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 288);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(512, 2);
            this.ultraLabel1.TabIndex = 31;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // ultraCalculator1
            // 
            this.ultraCalculator1.Location = new System.Drawing.Point(200, 256);
            this.ultraCalculator1.Name = "ultraCalculator1";
            this.ultraCalculator1.Size = new System.Drawing.Size(184, 160);
            this.ultraCalculator1.TabIndex = 33;
            this.ultraCalculator1.Text = "0.";
            this.ultraCalculator1.Visible = false;
            // 
            // ultraLabel6
            // 
            appearance18.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel6.Appearance = appearance18;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel6, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel6.Location = new System.Drawing.Point(8, 232);
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProvider1.SetShowHelp(this.ultraLabel6, true);
            this.ultraLabel6.Size = new System.Drawing.Size(168, 23);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Amount to Credit/Debit:";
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
            this.helpProvider1.SetHelpKeyword(this.ultraGridClients, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraGridClients, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraGridClients.Location = new System.Drawing.Point(8, 8);
            this.ultraGridClients.Name = "ultraGridClients";
            this.helpProvider1.SetShowHelp(this.ultraGridClients, true);
            this.ultraGridClients.Size = new System.Drawing.Size(512, 216);
            this.ultraGridClients.TabIndex = 34;
            this.ultraGridClients.Text = "Select a Client\'s Bank Account";
            // 
            // ultraLabel2
            // 
            appearance30.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel2.Appearance = appearance30;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel2, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel2.Location = new System.Drawing.Point(8, 256);
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProvider1.SetShowHelp(this.ultraLabel2, true);
            this.ultraLabel2.Size = new System.Drawing.Size(168, 23);
            this.ultraLabel2.TabIndex = 35;
            this.ultraLabel2.Text = "Frequency:";
            // 
            // buttonHelp
            // 
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.buttonHelp.CausesValidation = false;
            this.buttonHelp.Location = new System.Drawing.Point(440, 304);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.TabIndex = 37;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "achwizard.chm";
            // 
            // comboPeriod
            // 
            this.comboPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem6.DataValue = 1;
            valueListItem6.DisplayText = "Daily";
            valueListItem7.DataValue = 2;
            valueListItem7.DisplayText = "Weekly";
            valueListItem8.DataValue = 3;
            valueListItem8.DisplayText = "Every Two Weeks";
            valueListItem9.DataValue = 4;
            valueListItem9.DisplayText = "Twice a Month (1st and 15th)";
            valueListItem10.DataValue = 5;
            valueListItem10.DisplayText = "Monthly";
            valueListItem11.DataValue = 6;
            valueListItem11.DisplayText = "Quarterly";
            valueListItem12.DataValue = 7;
            valueListItem12.DisplayText = "Semi-Annually";
            valueListItem13.DataValue = 8;
            valueListItem13.DisplayText = "Annually";
            this.comboPeriod.Items.Add(valueListItem6);
            this.comboPeriod.Items.Add(valueListItem7);
            this.comboPeriod.Items.Add(valueListItem8);
            this.comboPeriod.Items.Add(valueListItem9);
            this.comboPeriod.Items.Add(valueListItem10);
            this.comboPeriod.Items.Add(valueListItem11);
            this.comboPeriod.Items.Add(valueListItem12);
            this.comboPeriod.Items.Add(valueListItem13);
            this.comboPeriod.Location = new System.Drawing.Point(184, 256);
            this.comboPeriod.Name = "comboPeriod";
            this.comboPeriod.Size = new System.Drawing.Size(216, 21);
            this.comboPeriod.TabIndex = 38;
            this.comboPeriod.Text = null;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RecurringTransaction
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(546, 336);
            this.Controls.Add(this.comboPeriod);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraGridClients);
            this.Controls.Add(this.ultraCalculator1);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.ultraOptionCreditDebit);
            this.Controls.Add(this.textBoxAmount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecurringTransaction";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Recurring Transaction";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RecurringTransaction_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionCreditDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetClientsAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridClients)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Event Handlers
        /// <summary>
        /// This runs before the Closing handler, which reads the flag set here to decide whether
        /// the OK close may go ahead.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Set the bool value to signal whether things are good
            _IsValid = ValidateForm();
        }
        /// <summary>
        /// The Closing handler lets a Cancel through whatever _IsValid holds, and CausesValidation
        /// is false on this button, so a Cancel after a failed OK is never blocked.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Set the bool value to signal things are good
            _IsValid = true;
        }
        /// <summary>
        /// The checks run in grid, frequency, amount order and stop at the first failure, so only
        /// the failing control gets a new error icon. Each check clears its own icon once it
        /// passes.
        /// </summary>
        private bool ValidateForm()
        {
            // Check the selected bank account.
            if (!ultraGridClientsValidate())
            {
                return false;
            }

            // Check the frequency.
            if (!comboPeriodValidate())
            {
                return false;
            }

            if (!textBoxAmountValidate())
            {
                return false;
            }

            return true;
        }        
        /// <summary>
        /// Runs on every close attempt, including the title-bar X and Escape. Only a close through
        /// OK needs _IsValid, so OK with bad input leaves the form open and shows the error icons,
        /// while Cancel, X and Alt+F4 always close it.
        /// </summary>
        private void RecurringTransaction_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_IsValid || DialogResult != DialogResult.OK)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// This passes only when exactly one row is selected and that row belongs to the
        /// ClientsAccounts child band. A selected client row fails with the same message as having
        /// no selection at all.
        /// </summary>
        private bool ultraGridClientsValidate()
        {
            if (ultraGridClients.Selected.Rows.Count != 1)
            {
                errorProvider1.SetError(ultraGridClients, ResourceManager.GetString("SelectBankRow"));
                return false;
            }
            else
            {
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
        private bool comboPeriodValidate()
        {
            // The combo uses DropDown style, so Value is null or the typed text unless an item is
            // picked. Only an item's int is accepted, which keeps the cast in PeriodType safe.
            if (!(comboPeriod.Value is int))
			{
				errorProvider1.SetError(comboPeriod, ResourceManager.GetString("SelectFrequency"));
				return false;
			}
			else
			{
				errorProvider1.SetError(comboPeriod, null);
			}
         
            return true;
        }
        private bool textBoxAmountValidate()
        {
            // With MinValue 0 and MaxValue 99,999,999, zero is the only in-range amount that is
            // rejected here.
            if (textBoxAmount.Value == 0)
			{
				errorProvider1.SetError(textBoxAmount, ResourceManager.GetString("AmountGreaterThanZero"));
				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxAmount, null);
			}
        
            return true;
        }      
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
        }     
        #endregion

        #region Accessor methods
        public int ClientAccountId
		{
			get
			{
                // This reads the hidden ID column of the selected account row, not the client's
                // ID. It relies on validation having left exactly one ClientsAccounts row
                // selected; with no selection, Rows[0] has nothing to return.
                return (int) ultraGridClients.Selected.Rows[0].Cells["ID"].Value;
			}
		}
        /// <summary>
        /// CheckedIndex 0 is the Credit item and 1 is Debit, so while an item is checked only one
        /// of CreditAmount and DebitAmount carries the amount. For example, 250 with Debit checked
        /// gives CreditAmount 0 and DebitAmount 250.
        /// </summary>
        public decimal CreditAmount
		{
			get
			{
				if (this.ultraOptionCreditDebit.CheckedIndex == 0)
					return textBoxAmount.Value;
				else
					return 0;
			}
		}
		public decimal DebitAmount
		{
			get
			{
				if (this.ultraOptionCreditDebit.CheckedIndex == 1)
					return textBoxAmount.Value;
				else
					return 0;
			}
		}
        public int PeriodType
		{
			get
			{
                // This returns the picked item's DataValue, from 1 for Daily up to 8 for Annually,
                // in the order the combo lists them. The int check in comboPeriodValidate is what
                // keeps this cast from failing.
                return (int) comboPeriod.Value;
			}
		}
        #endregion

        #region Member variables
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionCreditDebit;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor textBoxAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator ultraCalculator1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Both select commands use this connection, so the two adapters read over one connection.
        /// </summary>
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterClients;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAccounts;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridClients;
        private EvreRa.AchWizard.dataSetClientsAccounts dataSetClientsAccounts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboPeriod;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set by OK from ValidateForm; a close through OK is refused while it is false.
        /// </summary>
        private bool _IsValid = false;
        #endregion
    }
}
