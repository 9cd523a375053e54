namespace EvreRa.AchWizard
{
	[System.ComponentModel.LicenseProvider(typeof(Xheo.Licensing.ExtendedLicenseProvider))]
	public partial class MainForm : System.Windows.Forms.Form, Infragistics.Win.IUIElementDrawFilter
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridBatches;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridClients;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridRecurring;
		private EvreRa.AchWizard.DataSetBatches dataSetBatchesEntries;
		internal EvreRa.AchWizard.dataSetClientsAccounts dataSetClientsAccounts;
		private EvreRa.AchWizard.DataSetRecurring dataSetRecurring;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterBatches;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEntries;
		internal System.Data.SqlClient.SqlDataAdapter sqlDataAdapterClients;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAccounts;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterRecurring;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand2;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand2;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand2;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand3;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand3;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand3;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand4;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand4;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand4;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand5;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand5;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand5;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand5;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
		private System.Windows.Forms.Timer timerOnLoad;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.ComponentModel.License _license = null;
		private Settings _Settings = new Settings();
		private System.Windows.Forms.Form _SplashScreen = null;

		public MainForm()
		{
			// The splash is shown before the form is built; it closes itself on its own timer.
			_SplashScreen = new Splash();
			_SplashScreen.Show();
			System.Windows.Forms.Application.DoEvents();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Throws LicenseException when the provider grants no licence; Go catches it.
			_license = System.ComponentModel.LicenseManager.Validate(typeof(MainForm), this);

			// Initialize the HelpProvider namespace
			helpProvider1.HelpNamespace = HelpNamespacePath;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if (this._license != null) {
					this._license.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("DefaultCaption", 2166516);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ACHBatches", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandardEntryClass");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiscretionaryData");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffectiveDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptiveDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransmitDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACHBatchACHEntry");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ACHBatchACHEntry", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACHBatchesID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoutingNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountType", -1, 449730438);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prenote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Addenda");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(449730438);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance("DefaultCaption", 2166517);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Clients", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StreetAddress1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StreetAddress2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StreetAddress3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StateProvince");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostalCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusinessPhone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MobilePhone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HomePhone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientsAccounts");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClientsAccounts", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientsID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountType", -1, 449730439);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoutingNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountNumber");
			Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(449730439);
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance("DefaultCaption", 2166518);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RecurringPayments", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientsAccountsID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodTypeID", -1, 449730440);
			Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(449730440);
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ACHBatches");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Clients");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RecurringTransactions");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchNewEntry");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecurringTransactionsNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpBuyNow");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileBatchSend");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileDbBackup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileBatchSend");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileDbBackup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCut");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCopy");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPaste");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSetupWizard");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPreferences");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCut");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCopy");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPaste");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSetupWizard");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPreferences");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCommonTasks");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCommonTasks");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ACHBatches");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchNewEntry");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchDeleteEntry");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchReverse");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchImportEntries");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchAddRecurringTransactions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchNewEntry");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchDeleteEntry");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchReverse");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchImportEntries");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHBatchAddRecurringTransactions");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Clients");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientNewBankAccount");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientDeleteBankAccount");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientImportQuickBooks");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientNewBankAccount");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientDeleteBankAccount");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientImportQuickBooks");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RecurringTransactions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecurringTransactionsNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecurringTransactionsNew");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsUpdateABADatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsUpdateABADatabase");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpBuyNow");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSupport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpBuyNow");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSupport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGridBatches = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraGridClients = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraGridRecurring = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dataSetBatchesEntries = new EvreRa.AchWizard.DataSetBatches();
			this.dataSetClientsAccounts = new EvreRa.AchWizard.dataSetClientsAccounts();
			this.dataSetRecurring = new EvreRa.AchWizard.DataSetRecurring();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.sqlDataAdapterBatches = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDataAdapterEntries = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDataAdapterClients = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDataAdapterAccounts = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDataAdapterRecurring = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand5 = new System.Data.SqlClient.SqlCommand();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.timerOnLoad = new System.Windows.Forms.Timer(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBatches)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridClients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridRecurring)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetBatchesEntries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetClientsAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetRecurring)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraGridBatches);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(590, 481);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraGridClients);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 20);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(590, 481);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.ultraGridRecurring);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 20);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(590, 481);
			// 
			// ultraGridBatches
			// 
			this.ultraGridBatches.DataMember = "ACHBatches";
			this.ultraGridBatches.DataSource = this.dataSetBatchesEntries;
			appearance1.BackColor = System.Drawing.SystemColors.ControlDark;
			appearance1.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance1.ForeColor = System.Drawing.Color.White;
			this.ultraGridBatches.DisplayLayout.Appearances.Add(appearance1);
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "Entry Class";
			ultraGridColumn4.Header.Caption = "Discretionary Data";
			ultraGridColumn5.Header.Caption = "Effective Date";
			ultraGridColumn6.Header.Caption = "Descriptive Date";
			ultraGridColumn7.Header.Caption = "Created";
			ultraGridColumn8.Header.Caption = "Transmitted";
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3,
			ultraGridColumn4,
			ultraGridColumn5,
			ultraGridColumn6,
			ultraGridColumn7,
			ultraGridColumn8,
			ultraGridColumn9});
			this.ultraGridBatches.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn13.Header.Caption = "Routing Number";
			ultraGridColumn14.Header.Caption = "Account Number";
			ultraGridColumn15.Header.Caption = "Individual ID";
			ultraGridColumn16.Header.Caption = "Credit";
			ultraGridColumn16.Format = "$###,###,##0.00";
			ultraGridColumn17.Header.Caption = "Debit";
			ultraGridColumn17.Format = "$###,###,##0.00";
			ultraGridColumn18.Header.Caption = "Account Type";
			ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridBand2.Columns.AddRange(new object[] {
			ultraGridColumn10,
			ultraGridColumn11,
			ultraGridColumn12,
			ultraGridColumn13,
			ultraGridColumn14,
			ultraGridColumn15,
			ultraGridColumn16,
			ultraGridColumn17,
			ultraGridColumn18,
			ultraGridColumn19,
			ultraGridColumn20});
			this.ultraGridBatches.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ultraGridBatches.DisplayLayout.CaptionAppearance = new Infragistics.Win.LinkedAppearance(2166516);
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
			this.ultraGridBatches.DisplayLayout.ValueLists.Add(valueList1);
			this.ultraGridBatches.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridBatches.Location = new System.Drawing.Point(0, 0);
			this.ultraGridBatches.Name = "ultraGridBatches";
			this.ultraGridBatches.Size = new System.Drawing.Size(590, 481);
			this.ultraGridBatches.TabIndex = 0;
			this.ultraGridBatches.Text = "ACH Batches";
			this.ultraGridBatches.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGridBatches_AfterRowUpdate);
			this.ultraGridBatches.AfterRowsDeleted += new System.EventHandler(this.ultraGridBatches_AfterRowsDeleted);
			this.ultraGridBatches.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridBatches_AfterSelectChange);
			this.ultraGridBatches.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ultraGridBatches_BeforeCellUpdate);
			// 
			// ultraGridClients
			// 
			this.ultraGridClients.DataMember = "Clients";
			this.ultraGridClients.DataSource = this.dataSetClientsAccounts;
			appearance2.BackColor = System.Drawing.SystemColors.ControlDark;
			appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance2.ForeColor = System.Drawing.Color.White;
			this.ultraGridClients.DisplayLayout.Appearances.Add(appearance2);
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.Caption = "Last Name";
			ultraGridColumn23.Header.Caption = "First Name";
			ultraGridColumn25.Header.Caption = "ID Number (SSN)";
			ultraGridColumn26.Header.Caption = "Street Address 1";
			ultraGridColumn27.Header.Caption = "Street Address 2";
			ultraGridColumn28.Header.Caption = "Street Address 3";
			ultraGridColumn30.Header.Caption = "State";
			ultraGridColumn31.Header.Caption = "ZIP Code";
			ultraGridColumn33.Header.Caption = "Business Phone";
			ultraGridColumn34.Header.Caption = "Mobile Phone";
			ultraGridColumn35.Header.Caption = "Home Phone";
			ultraGridBand3.Columns.AddRange(new object[] {
			ultraGridColumn21,
			ultraGridColumn22,
			ultraGridColumn23,
			ultraGridColumn24,
			ultraGridColumn25,
			ultraGridColumn26,
			ultraGridColumn27,
			ultraGridColumn28,
			ultraGridColumn29,
			ultraGridColumn30,
			ultraGridColumn31,
			ultraGridColumn32,
			ultraGridColumn33,
			ultraGridColumn34,
			ultraGridColumn35,
			ultraGridColumn36});
			this.ultraGridClients.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.Header.Caption = "Account Name";
			ultraGridColumn40.Header.Caption = "Account Type";
			ultraGridColumn40.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn41.Header.Caption = "Routing Number";
			ultraGridColumn42.Header.Caption = "Account Number";
			ultraGridBand4.Columns.AddRange(new object[] {
			ultraGridColumn37,
			ultraGridColumn38,
			ultraGridColumn39,
			ultraGridColumn40,
			ultraGridColumn41,
			ultraGridColumn42});
			this.ultraGridClients.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ultraGridClients.DisplayLayout.CaptionAppearance = new Infragistics.Win.LinkedAppearance(2166517);
			valueList2.Key = "AccountType";
			valueListItem4.DataValue = 1;
			valueListItem4.DisplayText = "Checking";
			valueListItem5.DataValue = 2;
			valueListItem5.DisplayText = "Savings";
			valueListItem6.DataValue = 3;
			valueListItem6.DisplayText = "General Ledger";
			valueList2.ValueListItems.Add(valueListItem4);
			valueList2.ValueListItems.Add(valueListItem5);
			valueList2.ValueListItems.Add(valueListItem6);
			this.ultraGridClients.DisplayLayout.ValueLists.Add(valueList2);
			this.ultraGridClients.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridClients.Location = new System.Drawing.Point(0, 0);
			this.ultraGridClients.Name = "ultraGridClients";
			this.ultraGridClients.Size = new System.Drawing.Size(590, 481);
			this.ultraGridClients.TabIndex = 0;
			this.ultraGridClients.Text = "Clients";
			this.ultraGridClients.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGridClients_AfterRowUpdate);
			this.ultraGridClients.AfterRowsDeleted += new System.EventHandler(this.ultraGridClients_AfterRowsDeleted);
			this.ultraGridClients.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridClients_AfterSelectChange);
			// 
			// ultraGridRecurring
			// 
			this.ultraGridRecurring.DataMember = "RecurringPayments";
			this.ultraGridRecurring.DataSource = this.dataSetRecurring;
			appearance3.BackColor = System.Drawing.SystemColors.ControlDark;
			appearance3.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance3.ForeColor = System.Drawing.Color.White;
			this.ultraGridRecurring.DisplayLayout.Appearances.Add(appearance3);
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Header.Caption = "Bank Account";
			ultraGridColumn45.Header.Caption = "Credit";
			ultraGridColumn45.Format = "$###,###,##0.00";
			ultraGridColumn46.Header.Caption = "Debit";
			ultraGridColumn46.Format = "$###,###,##0.00";
			ultraGridColumn47.Header.Caption = "Frequency";
			ultraGridColumn47.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridBand5.Columns.AddRange(new object[] {
			ultraGridColumn43,
			ultraGridColumn44,
			ultraGridColumn45,
			ultraGridColumn46,
			ultraGridColumn47});
			this.ultraGridRecurring.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.ultraGridRecurring.DisplayLayout.CaptionAppearance = new Infragistics.Win.LinkedAppearance(2166518);
			valueList3.Key = "PeriodType";
			valueListItem7.DataValue = 1;
			valueListItem7.DisplayText = "Daily";
			valueListItem8.DataValue = 2;
			valueListItem8.DisplayText = "Weekly";
			valueListItem9.DataValue = 3;
			valueListItem9.DisplayText = "Every Two Weeks";
			valueListItem10.DataValue = 4;
			valueListItem10.DisplayText = "Twice a Month (1st and 15th)";
			valueListItem11.DataValue = 5;
			valueListItem11.DisplayText = "Monthly";
			valueListItem12.DataValue = 6;
			valueListItem12.DisplayText = "Quarterly";
			valueListItem13.DataValue = 7;
			valueListItem13.DisplayText = "Semi-Annually";
			valueListItem14.DataValue = 8;
			valueListItem14.DisplayText = "Annually";
			valueList3.ValueListItems.Add(valueListItem7);
			valueList3.ValueListItems.Add(valueListItem8);
			valueList3.ValueListItems.Add(valueListItem9);
			valueList3.ValueListItems.Add(valueListItem10);
			valueList3.ValueListItems.Add(valueListItem11);
			valueList3.ValueListItems.Add(valueListItem12);
			valueList3.ValueListItems.Add(valueListItem13);
			valueList3.ValueListItems.Add(valueListItem14);
			this.ultraGridRecurring.DisplayLayout.ValueLists.Add(valueList3);
			this.ultraGridRecurring.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridRecurring.Location = new System.Drawing.Point(0, 0);
			this.ultraGridRecurring.Name = "ultraGridRecurring";
			this.ultraGridRecurring.Size = new System.Drawing.Size(590, 481);
			this.ultraGridRecurring.TabIndex = 0;
			this.ultraGridRecurring.Text = "Recurring Transactions";
			this.ultraGridRecurring.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGridRecurring_AfterRowUpdate);
			this.ultraGridRecurring.AfterRowsDeleted += new System.EventHandler(this.ultraGridRecurring_AfterRowsDeleted);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(200, 50);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(592, 502);
			this.ultraTabControl1.TabIndex = 0;
			ultraTab1.Key = "ACH Batches";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "ACH Batches";
			ultraTab2.Key = "Clients";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Clients";
			ultraTab3.Key = "Recurring Transactions";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Recurring Transactions";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(590, 481);
			// 
			// dataSetBatchesEntries
			// 
			this.dataSetBatchesEntries.DataSetName = "DataSetBatches";
			this.dataSetBatchesEntries.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dataSetClientsAccounts
			// 
			this.dataSetClientsAccounts.DataSetName = "dataSetClientsAccounts";
			this.dataSetClientsAccounts.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dataSetRecurring
			// 
			this.dataSetRecurring.DataSetName = "DataSetRecurring";
			this.dataSetRecurring.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// sqlDataAdapterBatches
			// 
			this.sqlDataAdapterBatches.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapterBatches.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapterBatches.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapterBatches.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			new System.Data.Common.DataTableMapping("Table", "ACHBatches", new System.Data.Common.DataColumnMapping[] {
				new System.Data.Common.DataColumnMapping("ID", "ID"),
				new System.Data.Common.DataColumnMapping("StandardEntryClass", "StandardEntryClass"),
				new System.Data.Common.DataColumnMapping("Description", "Description"),
				new System.Data.Common.DataColumnMapping("DiscretionaryData", "DiscretionaryData"),
				new System.Data.Common.DataColumnMapping("EffectiveDate", "EffectiveDate"),
				new System.Data.Common.DataColumnMapping("DescriptiveDate", "DescriptiveDate"),
				new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
				new System.Data.Common.DataColumnMapping("TransmitDate", "TransmitDate")})});
			this.sqlDataAdapterBatches.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = "DELETE FROM ACHBatches WHERE (ID = @Original_ID)";
			this.sqlDeleteCommand1.Connection = this.sqlConnection1;
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = "INSERT INTO ACHBatches (StandardEntryClass, Description, DiscretionaryData, Effe" +
				"ctiveDate, DescriptiveDate, CreateDate, TransmitDate) VALUES (@StandardEntryClas" +
				"s, @Description, @DiscretionaryData, @EffectiveDate, @DescriptiveDate, @CreateDa" +
				"te, @TransmitDate); SELECT ID, StandardEntryClass, Description, DiscretionaryDat" +
				"a, EffectiveDate, DescriptiveDate, CreateDate, TransmitDate FROM ACHBatches WHER" +
				"E (ID = @@IDENTITY)";
			this.sqlInsertCommand1.Connection = this.sqlConnection1;
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StandardEntryClass", System.Data.SqlDbType.Char, 3, "StandardEntryClass"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 10, "Description"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DiscretionaryData", System.Data.SqlDbType.VarChar, 20, "DiscretionaryData"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EffectiveDate", System.Data.SqlDbType.DateTime, 8, "EffectiveDate"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DescriptiveDate", System.Data.SqlDbType.DateTime, 8, "DescriptiveDate"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TransmitDate", System.Data.SqlDbType.DateTime, 8, "TransmitDate"));
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "SELECT ID, StandardEntryClass, Description, DiscretionaryData, EffectiveDate, De" +
				"scriptiveDate, CreateDate, TransmitDate FROM ACHBatches";
			this.sqlSelectCommand1.Connection = this.sqlConnection1;
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = "UPDATE ACHBatches SET StandardEntryClass = @StandardEntryClass, Description = @D" +
				"escription, DiscretionaryData = @DiscretionaryData, EffectiveDate = @EffectiveDa" +
				"te, DescriptiveDate = @DescriptiveDate, CreateDate = @CreateDate, TransmitDate =" +
				" @TransmitDate WHERE (ID = @Original_ID)";
			this.sqlUpdateCommand1.Connection = this.sqlConnection1;
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StandardEntryClass", System.Data.SqlDbType.Char, 3, "StandardEntryClass"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 10, "Description"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DiscretionaryData", System.Data.SqlDbType.VarChar, 20, "DiscretionaryData"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EffectiveDate", System.Data.SqlDbType.DateTime, 8, "EffectiveDate"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DescriptiveDate", System.Data.SqlDbType.DateTime, 8, "DescriptiveDate"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TransmitDate", System.Data.SqlDbType.DateTime, 8, "TransmitDate"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlDataAdapterEntries
			// 
			this.sqlDataAdapterEntries.DeleteCommand = this.sqlDeleteCommand2;
			this.sqlDataAdapterEntries.InsertCommand = this.sqlInsertCommand2;
			this.sqlDataAdapterEntries.SelectCommand = this.sqlSelectCommand2;
			this.sqlDataAdapterEntries.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			new System.Data.Common.DataTableMapping("Table", "ACHEntries", new System.Data.Common.DataColumnMapping[] {
				new System.Data.Common.DataColumnMapping("ID", "ID"),
				new System.Data.Common.DataColumnMapping("ACHBatchesID", "ACHBatchesID"),
				new System.Data.Common.DataColumnMapping("Name", "Name"),
				new System.Data.Common.DataColumnMapping("RoutingNumber", "RoutingNumber"),
				new System.Data.Common.DataColumnMapping("AccountNumber", "AccountNumber"),
				new System.Data.Common.DataColumnMapping("IndividualID", "IndividualID"),
				new System.Data.Common.DataColumnMapping("CreditAmount", "CreditAmount"),
				new System.Data.Common.DataColumnMapping("DebitAmount", "DebitAmount"),
				new System.Data.Common.DataColumnMapping("AccountType", "AccountType"),
				new System.Data.Common.DataColumnMapping("Prenote", "Prenote"),
				new System.Data.Common.DataColumnMapping("Addenda", "Addenda")})});
			this.sqlDataAdapterEntries.UpdateCommand = this.sqlUpdateCommand2;
			// 
			// sqlDeleteCommand2
			// 
			this.sqlDeleteCommand2.CommandText = "DELETE FROM ACHEntries WHERE (ID = @Original_ID)";
			this.sqlDeleteCommand2.Connection = this.sqlConnection1;
			this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlInsertCommand2
			// 
			this.sqlInsertCommand2.CommandText = "INSERT INTO ACHEntries (ACHBatchesID, Name, RoutingNumber, AccountNumber, Indivi" +
				"dualID, CreditAmount, DebitAmount, AccountType, Prenote, Addenda) VALUES (@ACHBa" +
				"tchesID, @Name, @RoutingNumber, @AccountNumber, @IndividualID, @CreditAmount, @D" +
				"ebitAmount, @AccountType, @Prenote, @Addenda); SELECT ID, ACHBatchesID, Name, Ro" +
				"utingNumber, AccountNumber, IndividualID, CreditAmount, DebitAmount, AccountType" +
				", Prenote, Addenda FROM ACHEntries WHERE (ID = @@IDENTITY)";
			this.sqlInsertCommand2.Connection = this.sqlConnection1;
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ACHBatchesID", System.Data.SqlDbType.Int, 4, "ACHBatchesID"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar, 22, "Name"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoutingNumber", System.Data.SqlDbType.Int, 4, "RoutingNumber"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountNumber", System.Data.SqlDbType.VarChar, 17, "AccountNumber"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IndividualID", System.Data.SqlDbType.VarChar, 15, "IndividualID"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreditAmount", System.Data.SqlDbType.Decimal, 9, "CreditAmount"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DebitAmount", System.Data.SqlDbType.Decimal, 9, "DebitAmount"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountType", System.Data.SqlDbType.Int, 4, "AccountType"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Prenote", System.Data.SqlDbType.Bit, 1, "Prenote"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Addenda", System.Data.SqlDbType.VarChar, 80, "Addenda"));
			// 
			// sqlSelectCommand2
			// 
			this.sqlSelectCommand2.CommandText = "SELECT ID, ACHBatchesID, Name, RoutingNumber, AccountNumber, IndividualID, Credi" +
				"tAmount, DebitAmount, AccountType, Prenote, Addenda FROM ACHEntries";
			this.sqlSelectCommand2.Connection = this.sqlConnection1;
			// 
			// sqlUpdateCommand2
			// 
			this.sqlUpdateCommand2.CommandText = "UPDATE ACHEntries SET ACHBatchesID = @ACHBatchesID, Name = @Name, RoutingNumber " +
				"= @RoutingNumber, AccountNumber = @AccountNumber, IndividualID = @IndividualID, " +
				"CreditAmount = @CreditAmount, DebitAmount = @DebitAmount, AccountType = @Account" +
				"Type, Prenote = @Prenote, Addenda = @Addenda WHERE (ID = @Original_ID)";
			this.sqlUpdateCommand2.Connection = this.sqlConnection1;
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ACHBatchesID", System.Data.SqlDbType.Int, 4, "ACHBatchesID"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar, 22, "Name"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoutingNumber", System.Data.SqlDbType.Int, 4, "RoutingNumber"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountNumber", System.Data.SqlDbType.VarChar, 17, "AccountNumber"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IndividualID", System.Data.SqlDbType.VarChar, 15, "IndividualID"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreditAmount", System.Data.SqlDbType.Decimal, 9, "CreditAmount"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DebitAmount", System.Data.SqlDbType.Decimal, 9, "DebitAmount"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountType", System.Data.SqlDbType.Int, 4, "AccountType"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Prenote", System.Data.SqlDbType.Bit, 1, "Prenote"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Addenda", System.Data.SqlDbType.VarChar, 80, "Addenda"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlDataAdapterClients
			// 
			this.sqlDataAdapterClients.DeleteCommand = this.sqlDeleteCommand3;
			this.sqlDataAdapterClients.InsertCommand = this.sqlInsertCommand3;
			this.sqlDataAdapterClients.SelectCommand = this.sqlSelectCommand3;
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
			this.sqlDataAdapterClients.UpdateCommand = this.sqlUpdateCommand3;
			// 
			// sqlDeleteCommand3
			// 
			this.sqlDeleteCommand3.CommandText = "DELETE FROM Clients WHERE (ID = @Original_ID)";
			this.sqlDeleteCommand3.Connection = this.sqlConnection1;
			this.sqlDeleteCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlInsertCommand3
			// 
			this.sqlInsertCommand3.CommandText = "INSERT INTO Clients (LastName, FirstName, Company, IndividualID, StreetAddress1," +
				" StreetAddress2, StreetAddress3, City, StateProvince, PostalCode, Email, Busines" +
				"sPhone, MobilePhone, HomePhone) VALUES (@LastName, @FirstName, @Company, @Indivi" +
				"dualID, @StreetAddress1, @StreetAddress2, @StreetAddress3, @City, @StateProvince" +
				", @PostalCode, @Email, @BusinessPhone, @MobilePhone, @HomePhone); SELECT ID, Las" +
				"tName, FirstName, Company, IndividualID, StreetAddress1, StreetAddress2, StreetA" +
				"ddress3, City, StateProvince, PostalCode, Email, BusinessPhone, MobilePhone, Hom" +
				"ePhone FROM Clients WHERE (ID = @@IDENTITY)";
			this.sqlInsertCommand3.Connection = this.sqlConnection1;
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastName", System.Data.SqlDbType.VarChar, 50, "LastName"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.VarChar, 50, "FirstName"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Company", System.Data.SqlDbType.VarChar, 50, "Company"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IndividualID", System.Data.SqlDbType.VarChar, 15, "IndividualID"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StreetAddress1", System.Data.SqlDbType.VarChar, 50, "StreetAddress1"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StreetAddress2", System.Data.SqlDbType.VarChar, 50, "StreetAddress2"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StreetAddress3", System.Data.SqlDbType.VarChar, 50, "StreetAddress3"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@City", System.Data.SqlDbType.VarChar, 50, "City"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StateProvince", System.Data.SqlDbType.VarChar, 50, "StateProvince"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PostalCode", System.Data.SqlDbType.VarChar, 20, "PostalCode"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.VarChar, 50, "Email"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BusinessPhone", System.Data.SqlDbType.VarChar, 30, "BusinessPhone"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MobilePhone", System.Data.SqlDbType.VarChar, 30, "MobilePhone"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@HomePhone", System.Data.SqlDbType.VarChar, 30, "HomePhone"));
			// 
			// sqlSelectCommand3
			// 
			this.sqlSelectCommand3.CommandText = "SELECT ID, LastName, FirstName, Company, IndividualID, StreetAddress1, StreetAdd" +
				"ress2, StreetAddress3, City, StateProvince, PostalCode, Email, BusinessPhone, Mo" +
				"bilePhone, HomePhone FROM Clients";
			this.sqlSelectCommand3.Connection = this.sqlConnection1;
			// 
			// sqlUpdateCommand3
			// 
			this.sqlUpdateCommand3.CommandText = "UPDATE Clients SET LastName = @LastName, FirstName = @FirstName, Company = @Comp" +
				"any, IndividualID = @IndividualID, StreetAddress1 = @StreetAddress1, StreetAddre" +
				"ss2 = @StreetAddress2, StreetAddress3 = @StreetAddress3, City = @City, StateProv" +
				"ince = @StateProvince, PostalCode = @PostalCode, Email = @Email, BusinessPhone =" +
				" @BusinessPhone, MobilePhone = @MobilePhone, HomePhone = @HomePhone WHERE (ID = " +
				"@Original_ID)";
			this.sqlUpdateCommand3.Connection = this.sqlConnection1;
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastName", System.Data.SqlDbType.VarChar, 50, "LastName"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.VarChar, 50, "FirstName"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Company", System.Data.SqlDbType.VarChar, 50, "Company"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IndividualID", System.Data.SqlDbType.VarChar, 15, "IndividualID"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StreetAddress1", System.Data.SqlDbType.VarChar, 50, "StreetAddress1"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StreetAddress2", System.Data.SqlDbType.VarChar, 50, "StreetAddress2"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StreetAddress3", System.Data.SqlDbType.VarChar, 50, "StreetAddress3"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@City", System.Data.SqlDbType.VarChar, 50, "City"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StateProvince", System.Data.SqlDbType.VarChar, 50, "StateProvince"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PostalCode", System.Data.SqlDbType.VarChar, 20, "PostalCode"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.VarChar, 50, "Email"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BusinessPhone", System.Data.SqlDbType.VarChar, 30, "BusinessPhone"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MobilePhone", System.Data.SqlDbType.VarChar, 30, "MobilePhone"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@HomePhone", System.Data.SqlDbType.VarChar, 30, "HomePhone"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlDataAdapterAccounts
			// 
			this.sqlDataAdapterAccounts.DeleteCommand = this.sqlDeleteCommand4;
			this.sqlDataAdapterAccounts.InsertCommand = this.sqlInsertCommand4;
			this.sqlDataAdapterAccounts.SelectCommand = this.sqlSelectCommand4;
			this.sqlDataAdapterAccounts.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			new System.Data.Common.DataTableMapping("Table", "ClientsAccounts", new System.Data.Common.DataColumnMapping[] {
				new System.Data.Common.DataColumnMapping("ID", "ID"),
				new System.Data.Common.DataColumnMapping("ClientsID", "ClientsID"),
				new System.Data.Common.DataColumnMapping("AccountName", "AccountName"),
				new System.Data.Common.DataColumnMapping("AccountType", "AccountType"),
				new System.Data.Common.DataColumnMapping("RoutingNumber", "RoutingNumber"),
				new System.Data.Common.DataColumnMapping("AccountNumber", "AccountNumber")})});
			this.sqlDataAdapterAccounts.UpdateCommand = this.sqlUpdateCommand4;
			// 
			// sqlDeleteCommand4
			// 
			this.sqlDeleteCommand4.CommandText = "DELETE FROM ClientsAccounts WHERE (ID = @Original_ID)";
			this.sqlDeleteCommand4.Connection = this.sqlConnection1;
			this.sqlDeleteCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlInsertCommand4
			// 
			this.sqlInsertCommand4.CommandText = "INSERT INTO ClientsAccounts (ClientsID, AccountName, AccountType, RoutingNumber," +
				" AccountNumber) VALUES (@ClientsID, @AccountName, @AccountType, @RoutingNumber, " +
				"@AccountNumber); SELECT ID, ClientsID, AccountName, AccountType, RoutingNumber, " +
				"AccountNumber FROM ClientsAccounts WHERE (ID = @@IDENTITY)";
			this.sqlInsertCommand4.Connection = this.sqlConnection1;
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientsID", System.Data.SqlDbType.Int, 4, "ClientsID"));
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountName", System.Data.SqlDbType.VarChar, 50, "AccountName"));
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountType", System.Data.SqlDbType.Int, 4, "AccountType"));
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoutingNumber", System.Data.SqlDbType.Int, 4, "RoutingNumber"));
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountNumber", System.Data.SqlDbType.VarChar, 17, "AccountNumber"));
			// 
			// sqlSelectCommand4
			// 
			this.sqlSelectCommand4.CommandText = "SELECT ID, ClientsID, AccountName, AccountType, RoutingNumber, AccountNumber FRO" +
				"M ClientsAccounts";
			this.sqlSelectCommand4.Connection = this.sqlConnection1;
			// 
			// sqlUpdateCommand4
			// 
			this.sqlUpdateCommand4.CommandText = "UPDATE ClientsAccounts SET ClientsID = @ClientsID, AccountName = @AccountName, A" +
				"ccountType = @AccountType, RoutingNumber = @RoutingNumber, AccountNumber = @Acco" +
				"untNumber WHERE (ID = @Original_ID)";
			this.sqlUpdateCommand4.Connection = this.sqlConnection1;
			this.sqlUpdateCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientsID", System.Data.SqlDbType.Int, 4, "ClientsID"));
			this.sqlUpdateCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountName", System.Data.SqlDbType.VarChar, 50, "AccountName"));
			this.sqlUpdateCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountType", System.Data.SqlDbType.Int, 4, "AccountType"));
			this.sqlUpdateCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoutingNumber", System.Data.SqlDbType.Int, 4, "RoutingNumber"));
			this.sqlUpdateCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountNumber", System.Data.SqlDbType.VarChar, 17, "AccountNumber"));
			this.sqlUpdateCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlDataAdapterRecurring
			// 
			this.sqlDataAdapterRecurring.DeleteCommand = this.sqlDeleteCommand5;
			this.sqlDataAdapterRecurring.InsertCommand = this.sqlInsertCommand5;
			this.sqlDataAdapterRecurring.SelectCommand = this.sqlSelectCommand5;
			this.sqlDataAdapterRecurring.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			new System.Data.Common.DataTableMapping("Table", "RecurringPayments", new System.Data.Common.DataColumnMapping[] {
				new System.Data.Common.DataColumnMapping("ID", "ID"),
				new System.Data.Common.DataColumnMapping("ClientsAccountsID", "ClientsAccountsID"),
				new System.Data.Common.DataColumnMapping("CreditAmount", "CreditAmount"),
				new System.Data.Common.DataColumnMapping("DebitAmount", "DebitAmount"),
				new System.Data.Common.DataColumnMapping("PeriodTypeID", "PeriodTypeID")})});
			this.sqlDataAdapterRecurring.UpdateCommand = this.sqlUpdateCommand5;
			// 
			// sqlDeleteCommand5
			// 
			this.sqlDeleteCommand5.CommandText = "DELETE FROM RecurringPayments WHERE (ID = @Original_ID)";
			this.sqlDeleteCommand5.Connection = this.sqlConnection1;
			this.sqlDeleteCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// sqlInsertCommand5
			// 
			this.sqlInsertCommand5.CommandText = "INSERT INTO RecurringPayments (ClientsAccountsID, CreditAmount, DebitAmount, Per" +
				"iodTypeID) VALUES (@ClientsAccountsID, @CreditAmount, @DebitAmount, @PeriodTypeI" +
				"D); SELECT ID, ClientsAccountsID, CreditAmount, DebitAmount, PeriodTypeID FROM R" +
				"ecurringPayments WHERE (ID = @@IDENTITY)";
			this.sqlInsertCommand5.Connection = this.sqlConnection1;
			this.sqlInsertCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientsAccountsID", System.Data.SqlDbType.Int, 4, "ClientsAccountsID"));
			this.sqlInsertCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreditAmount", System.Data.SqlDbType.Decimal, 9, "CreditAmount"));
			this.sqlInsertCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DebitAmount", System.Data.SqlDbType.Decimal, 9, "DebitAmount"));
			this.sqlInsertCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PeriodTypeID", System.Data.SqlDbType.Int, 4, "PeriodTypeID"));
			// 
			// sqlSelectCommand5
			// 
			this.sqlSelectCommand5.CommandText = "SELECT ID, ClientsAccountsID, CreditAmount, DebitAmount, PeriodTypeID FROM Recur" +
				"ringPayments";
			this.sqlSelectCommand5.Connection = this.sqlConnection1;
			// 
			// sqlUpdateCommand5
			// 
			this.sqlUpdateCommand5.CommandText = "UPDATE RecurringPayments SET ClientsAccountsID = @ClientsAccountsID, CreditAmoun" +
				"t = @CreditAmount, DebitAmount = @DebitAmount, PeriodTypeID = @PeriodTypeID WHER" +
				"E (ID = @Original_ID)";
			this.sqlUpdateCommand5.Connection = this.sqlConnection1;
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientsAccountsID", System.Data.SqlDbType.Int, 4, "ClientsAccountsID"));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreditAmount", System.Data.SqlDbType.Decimal, 9, "CreditAmount"));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DebitAmount", System.Data.SqlDbType.Decimal, 9, "DebitAmount"));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PeriodTypeID", System.Data.SqlDbType.Int, 4, "PeriodTypeID"));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// timerOnLoad
			// 
			this.timerOnLoad.Tick += new System.EventHandler(this.timerOnLoad_Tick);
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DockWithinContainer = this;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.Text = "Main Menu";
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			popupMenuTool1,
			popupMenuTool2,
			popupMenuTool3,
			popupMenuTool4,
			popupMenuTool5,
			popupMenuTool6,
			popupMenuTool7,
			popupMenuTool8});
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.Text = "Main";
			ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool1,
			buttonTool2,
			buttonTool3,
			buttonTool4,
			buttonTool5,
			buttonTool6});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1,
			ultraToolbar2});
			popupMenuTool9.SharedProps.Caption = "&File";
			buttonTool10.InstanceProps.IsFirstInGroup = true;
			popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool7,
			buttonTool8,
			buttonTool9,
			buttonTool10});
			buttonTool11.SharedProps.Caption = "Save ACH File...";
			buttonTool11.SharedProps.Category = "File";
			buttonTool11.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			buttonTool12.SharedProps.Caption = "Send ACH File...";
			buttonTool12.SharedProps.Category = "File";
			buttonTool13.SharedProps.Caption = "Backup Database...";
			buttonTool13.SharedProps.Category = "File";
			buttonTool14.SharedProps.Caption = "E&xit";
			buttonTool14.SharedProps.Category = "File";
			popupMenuTool10.SharedProps.Caption = "&Edit";
			buttonTool19.InstanceProps.IsFirstInGroup = true;
			popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool15,
			buttonTool16,
			buttonTool17,
			buttonTool18,
			buttonTool19,
			buttonTool20});
			buttonTool21.SharedProps.Caption = "Cut";
			buttonTool21.SharedProps.Category = "Edit";
			buttonTool22.SharedProps.Caption = "Copy";
			buttonTool22.SharedProps.Category = "Edit";
			buttonTool23.SharedProps.Caption = "Paste";
			buttonTool23.SharedProps.Category = "Edit";
			buttonTool24.SharedProps.Caption = "Delete";
			buttonTool24.SharedProps.Category = "Edit";
			buttonTool25.SharedProps.Caption = "Setup Wizard...";
			buttonTool25.SharedProps.Category = "Edit";
			buttonTool26.SharedProps.Caption = "Preferences...";
			buttonTool26.SharedProps.Category = "Edit";
			popupMenuTool11.SharedProps.Caption = "&View";
			popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool27});
			buttonTool28.SharedProps.Caption = "Common Tasks";
			buttonTool28.SharedProps.Category = "View";
			popupMenuTool12.SharedProps.Caption = "&ACH Batches";
			buttonTool34.InstanceProps.IsFirstInGroup = true;
			popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool29,
			buttonTool30,
			buttonTool31,
			buttonTool32,
			buttonTool33,
			buttonTool34,
			buttonTool35});
			buttonTool36.SharedProps.Caption = "New ACH Batch...";
			buttonTool36.SharedProps.Category = "ACHBatches";
			buttonTool36.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			buttonTool37.SharedProps.Caption = "New Entry...";
			buttonTool37.SharedProps.Category = "ACHBatches";
			buttonTool38.SharedProps.Caption = "Delete Entry";
			buttonTool38.SharedProps.Category = "ACHBatches";
			buttonTool39.SharedProps.Caption = "Delete ACH Batch";
			buttonTool39.SharedProps.Category = "ACHBatches";
			buttonTool40.SharedProps.Caption = "Reverse ACH Batch";
			buttonTool40.SharedProps.Category = "ACHBatches";
			buttonTool41.SharedProps.Caption = "Import Entries...";
			buttonTool41.SharedProps.Category = "ACHBatches";
			buttonTool42.SharedProps.Caption = "Add Recurring Transactions...";
			buttonTool42.SharedProps.Category = "ACHBatches";
			popupMenuTool13.SharedProps.Caption = "&Clients";
			buttonTool47.InstanceProps.IsFirstInGroup = true;
			popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool43,
			buttonTool44,
			buttonTool45,
			buttonTool46,
			buttonTool47});
			buttonTool48.SharedProps.Caption = "New Client...";
			buttonTool48.SharedProps.Category = "Clients";
			buttonTool49.SharedProps.Caption = "New Bank Account...";
			buttonTool49.SharedProps.Category = "Clients";
			buttonTool50.SharedProps.Caption = "Delete Client";
			buttonTool50.SharedProps.Category = "Clients";
			buttonTool51.SharedProps.Caption = "Delete Bank Account";
			buttonTool51.SharedProps.Category = "Clients";
			buttonTool52.SharedProps.Caption = "Import from QuickBooks...";
			buttonTool52.SharedProps.Category = "Clients";
			popupMenuTool14.SharedProps.Caption = "&Recurring Transactions";
			popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool53});
			buttonTool54.SharedProps.Caption = "New Recurring Transaction...";
			buttonTool54.SharedProps.Category = "RecurringTransactions";
			popupMenuTool15.SharedProps.Caption = "&Tools";
			popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool55});
			buttonTool56.SharedProps.Caption = "Update ABA Database...";
			buttonTool56.SharedProps.Category = "Tools";
			popupMenuTool16.SharedProps.Caption = "&Help";
			buttonTool60.InstanceProps.IsFirstInGroup = true;
			popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool57,
			buttonTool58,
			buttonTool59,
			buttonTool60});
			buttonTool61.SharedProps.Caption = "Help...";
			buttonTool61.SharedProps.Category = "Help";
			buttonTool62.SharedProps.Caption = "Buy Now...";
			buttonTool62.SharedProps.Category = "Help";
			buttonTool63.SharedProps.Caption = "Technical Support...";
			buttonTool63.SharedProps.Category = "Help";
			buttonTool64.SharedProps.Caption = "About ACH Wizard...";
			buttonTool64.SharedProps.Category = "Help";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			popupMenuTool9,
			buttonTool11,
			buttonTool12,
			buttonTool13,
			buttonTool14,
			popupMenuTool10,
			buttonTool21,
			buttonTool22,
			buttonTool23,
			buttonTool24,
			buttonTool25,
			buttonTool26,
			popupMenuTool11,
			buttonTool28,
			popupMenuTool12,
			buttonTool36,
			buttonTool37,
			buttonTool38,
			buttonTool39,
			buttonTool40,
			buttonTool41,
			buttonTool42,
			popupMenuTool13,
			buttonTool48,
			buttonTool49,
			buttonTool50,
			buttonTool51,
			buttonTool52,
			popupMenuTool14,
			buttonTool54,
			popupMenuTool15,
			buttonTool56,
			popupMenuTool16,
			buttonTool61,
			buttonTool62,
			buttonTool63,
			buttonTool64});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _MainForm_Toolbars_Dock_Area_Left
			// 
			this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
			this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Right
			// 
			this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
			this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Top
			// 
			this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
			this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Bottom
			// 
			this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
			this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraExplorerBar1
			// 
			this.ultraExplorerBar1.DrawFilter = this;
			ultraExplorerBarItem1.Key = "ACHBatchNew";
			ultraExplorerBarItem1.Text = "New ACH Batch";
			ultraExplorerBarItem2.Key = "ACHBatchSave";
			ultraExplorerBarItem2.Text = "Save ACH File";
			ultraExplorerBarItem3.Key = "ACHBatchSend";
			ultraExplorerBarItem3.Text = "Send ACH File";
			ultraExplorerBarItem4.Key = "ACHBatchReverse";
			ultraExplorerBarItem4.Text = "Reverse ACH Batch";
			ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
			ultraExplorerBarItem1,
			ultraExplorerBarItem2,
			ultraExplorerBarItem3,
			ultraExplorerBarItem4});
			ultraExplorerBarGroup1.Key = "ACHBatches";
			ultraExplorerBarGroup1.Tag = "ACHBatches.ico";
			ultraExplorerBarGroup1.Text = "ACH Batches";
			ultraExplorerBarItem5.Key = "ClientNew";
			ultraExplorerBarItem5.Text = "New Client";
			ultraExplorerBarItem6.Key = "ClientImportQuickBooks";
			ultraExplorerBarItem6.Text = "Import Clients from QuickBooks";
			ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
			ultraExplorerBarItem5,
			ultraExplorerBarItem6});
			ultraExplorerBarGroup2.Key = "Clients";
			ultraExplorerBarGroup2.Tag = "Clients.ico";
			ultraExplorerBarGroup2.Text = "Clients";
			this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
			ultraExplorerBarGroup1,
			ultraExplorerBarGroup2});
			this.ultraExplorerBar1.Location = new System.Drawing.Point(0, 0);
			this.ultraExplorerBar1.Name = "ultraExplorerBar1";
			this.ultraExplorerBar1.Size = new System.Drawing.Size(200, 507);
			this.ultraExplorerBar1.TabIndex = 1;
			this.ultraExplorerBar1.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar1_ItemClick);
			// 
			// ultraDockManager1
			// 
			dockableControlPane1.Control = this.ultraExplorerBar1;
			dockableControlPane1.Key = "CommonTasks";
			dockableControlPane1.Text = "Common Tasks";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
			dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(200, 507);
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
			dockAreaPane1});
			this.ultraDockManager1.HostControl = this;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "achwizard.chm";
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 552);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
			this.Name = "MainForm";
			this.Text = "ACH Wizard";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.Load += new System.EventHandler(this.OnLoad);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBatches)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridClients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridRecurring)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetBatchesEntries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetClientsAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetRecurring)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
