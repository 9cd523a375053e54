/*
 * Lists recurring payments in a read-only grid so the user can accept them with OK or back out
 * with Cancel. The constructor loads all rows at once. The select inner-joins RecurringPayments to
 * ClientsAccounts and Clients, so a payment whose account or client row is missing never appears.
 * The adapter's table mapping puts the result into the RecurringPayments table of the public view
 * data set that the grid is bound to. Value lists there show the account-type and frequency codes
 * as text.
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
	/// Shows every recurring payment with its client and bank account. On OK the caller copies
	/// all rows of dataSetRecurringView11 into the selected batch as entries.
	/// </summary>
	public class AddRecurringTransactions : System.Windows.Forms.Form
	{
        #region Constructors
		/// <summary>
		/// InitializeComponent must run first because it creates the connection and adapter used
		/// below. The help path replaces the designer's fixed file name. The connection string must
		/// be set before Fill opens the connection.
		/// </summary>
		public AddRecurringTransactions()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Initialize this Form's HelpProvider properties
            this.helpProvider1.HelpNamespace = MainForm.HelpNamespacePath;

            // Setup the database Connection
            this.sqlConnection1.ConnectionString = MainForm.DBConnectionString;

            // Fill the list with the recurring payments
            this.sqlDataAdapterRecurring.Fill(this.dataSetRecurringView11);
		}
        #endregion

        #region Disposal
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are freed only on an explicit dispose; the base call runs in
			// both cases.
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RecurringPayments", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountType", -1, 449730438);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoutingNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodTypeID", -1, 449730439);
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(449730438);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(449730439);
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapterRecurring = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.dataSetRecurringView11 = new EvreRa.AchWizard.DataSetRecurringView();
            this.ultraGridRecurring = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetRecurringView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(520, 232);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonOK
            // 
            this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(440, 232);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // sqlDataAdapterRecurring
            // 
            this.sqlDataAdapterRecurring.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterRecurring.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                             new System.Data.Common.DataTableMapping("Table", "RecurringPayments", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("ID", "ID"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("LastName", "LastName"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("IndividualID", "IndividualID"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("RoutingNumber", "RoutingNumber"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("AccountNumber", "AccountNumber"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("AccountType", "AccountType"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("CreditAmount", "CreditAmount"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("DebitAmount", "DebitAmount"),
                                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("PeriodTypeID", "PeriodTypeID")})});
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "SELECT RecurringPayments.ID AS ID, Clients.FirstName AS FirstName, Clients.LastNa" +
                "me AS LastName, Clients.IndividualID AS IndividualID, ClientsAccounts.RoutingNum" +
                "ber AS RoutingNumber, ClientsAccounts.AccountNumber AS AccountNumber, ClientsAcc" +
                "ounts.AccountType AS AccountType, RecurringPayments.CreditAmount AS CreditAmount" +
                ", RecurringPayments.DebitAmount AS DebitAmount, RecurringPayments.PeriodTypeID A" +
                "S PeriodTypeID FROM RecurringPayments INNER JOIN ClientsAccounts ON RecurringPay" +
                "ments.ClientsAccountsID = ClientsAccounts.ID INNER JOIN Clients ON ClientsAccoun" +
                "ts.ClientsID = Clients.ID";
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            // 
            // dataSetRecurringView11
            // 
            this.dataSetRecurringView11.DataSetName = "DataSetRecurringView";
            this.dataSetRecurringView11.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // ultraGridRecurring
            // 
            this.ultraGridRecurring.DataSource = this.dataSetRecurringView11.RecurringPayments;
            this.ultraGridRecurring.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Last Name";
            ultraGridColumn3.Header.Caption = "First Name";
            ultraGridColumn4.Header.Caption = "ID Number (SSN)";
            ultraGridColumn5.Header.Caption = "Account Type";
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn6.Header.Caption = "Routing Number";
            ultraGridColumn7.Header.Caption = "Account Number";
            ultraGridColumn8.Header.Caption = "Credit Amount";
            ultraGridColumn8.Format = "$###,###,##0.00";
            ultraGridColumn9.Header.Caption = "Debit Amount";
            ultraGridColumn9.Format = "$###,###,##0.00";
            ultraGridColumn10.Header.Caption = "Frequency";
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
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
                                                             ultraGridColumn10});
            this.ultraGridRecurring.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridRecurring.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridRecurring.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridRecurring.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridRecurring.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridRecurring.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridRecurring.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridRecurring.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            valueList1.Key = "AccountType";
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Checking";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Savings";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "General Ledger";
            valueList1.ValueListItems.Add(valueListItem1);
            valueList1.ValueListItems.Add(valueListItem2);
            valueList1.ValueListItems.Add(valueListItem3);
            this.ultraGridRecurring.DisplayLayout.ValueLists.Add(valueList1);
            valueList2.Key = "PeriodTypeID";
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Daily";
            valueListItem5.DataValue = 2;
            valueListItem5.DisplayText = "Weekly";
            valueListItem6.DataValue = 3;
            valueListItem6.DisplayText = "Every Two Weeks";
            valueListItem7.DataValue = 4;
            valueListItem7.DisplayText = "Twice a Month (1st and 15th)";
            valueListItem8.DataValue = 5;
            valueListItem8.DisplayText = "Monthly";
            valueListItem9.DataValue = 6;
            valueListItem9.DisplayText = "Quarterly";
            valueListItem10.DataValue = 7;
            valueListItem10.DisplayText = "Semi-Annually";
            valueListItem11.DataValue = 8;
            valueListItem11.DisplayText = "Annually";
            valueList2.ValueListItems.Add(valueListItem4);
            valueList2.ValueListItems.Add(valueListItem5);
            valueList2.ValueListItems.Add(valueListItem6);
            valueList2.ValueListItems.Add(valueListItem7);
            valueList2.ValueListItems.Add(valueListItem8);
            valueList2.ValueListItems.Add(valueListItem9);
            valueList2.ValueListItems.Add(valueListItem10);
            valueList2.ValueListItems.Add(valueListItem11);
            this.ultraGridRecurring.DisplayLayout.ValueLists.Add(valueList2);
            this.ultraGridRecurring.Location = new System.Drawing.Point(8, 8);
            this.ultraGridRecurring.Name = "ultraGridRecurring";
            this.ultraGridRecurring.Size = new System.Drawing.Size(592, 216);
            this.ultraGridRecurring.TabIndex = 0;
            this.ultraGridRecurring.Text = "Recurring Transactions to Add to the Batch";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "achwizard.chm";
            // 
            // AddRecurringTransactions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(608, 264);
            this.Controls.Add(this.ultraGridRecurring);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "/Recurring_Transactions/Creating_a_new_Recurring_Transaction.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddRecurringTransactions";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Recurring Transactions";
            ((System.ComponentModel.ISupportInitialize)(this.dataSetRecurringView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRecurring)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Member variables
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterRecurring;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridRecurring;
        /// <summary>
        /// Public so that the caller can read the loaded rows after the dialog closes.
        /// </summary>
        public EvreRa.AchWizard.DataSetRecurringView dataSetRecurringView11;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;
        #endregion
    }
}
