/*
 * Runs a Windows Forms editor for one batch of ACH entries. The entries live in a DataTable that a
 * grid shows, and the status bar carries running credit and debit totals. Main fills a static
 * table of rules per entry class and then runs the form. OnLoad sets up the database connection
 * and loads settings, and a one-shot timer then calls NewACHFile, which must create the ACHFile
 * and its single batch before any entry can be added. Three DataTable events keep _TotalCredits
 * and _TotalDebits in step with adds, edits and deletions, and every toolbar and menu click passes
 * through one handler keyed by tool name.
 */
namespace EvreRa.ACHWizard
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinToolbars;
    using EvreRa.ACH;
    using System.Collections;

    [global::System.ComponentModel.LicenseProviderAttribute(typeof(global::Xheo.Licensing.ExtendedLicenseProvider))]
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the single EntryDetails table that the grid binds to by DataMember; the rest of
        /// the code reaches that table as Tables[0].
        /// </summary>
        private System.Data.DataSet dataSet1;
        /// <summary>
        /// InitializeComponent gives the columns length limits: Name 22, Account Number 17, ID 15
        /// and Addenda Record 80 characters. The DataTable rejects a longer string with an
        /// exception. Every column except Name disallows null, so a new row needs each of them set
        /// before Rows.Add.
        /// </summary>
        private System.Data.DataTable dataTableEntryDetails;
        /// <summary>
        /// Typed as int, so a routing number keeps no leading zeros: 012345678 is held as 12345678.
        /// </summary>
        private System.Data.DataColumn dataColumnRoutingNumber;
        private System.Data.DataColumn dataColumnAccountNumber;
        /// <summary>
        /// Holds the numeric transaction code; the total handlers cast it to
        /// ACH.EntryDetail.TransactionCodes to decide between credits and debits.
        /// </summary>
        private System.Data.DataColumn dataColumnTransactionCode;
        /// <summary>
        /// A decimal amount that feeds the totals; the grid shows it with the format
        /// "$###,###,###.00".
        /// </summary>
        private System.Data.DataColumn dataColumnAmount;
        private System.Data.DataColumn dataColumnName;
        private System.Data.DataColumn dataColumnID;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Fires once after OnLoad enables it; its Tick opens the first file dialog.
        /// </summary>
        private System.Windows.Forms.Timer timerOnLoad;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusBar1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Data.DataColumn dataColumnPrenote;
        private System.Data.OleDb.OleDbConnection oleDbConnection1;
        /// <summary>
        /// Null until the user first accepts the new-file dialog; after that it holds the one batch
        /// that NewACHFile adds, which NewEntryDetail reads as Batches[0].
        /// </summary>
        private ACHFile ACHFile;
        private System.Data.DataColumn dataColumnAddendaRecord;
        private System.Windows.Forms.HelpProvider helpProvider1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private global::System.ComponentModel.License _license = null;
        /// <summary>
        /// Loaded in OnLoad and saved in MainForm_Closing; NewACHFile copies its company and bank
        /// fields into each new file and batch.
        /// </summary>
        private Settings _Settings = new Settings();
        private ACH.Batch.ACHServiceClassCodes _ACHServiceClassCode = 
            ACH.Batch.ACHServiceClassCodes.CreditsOnly;
        /// <summary>
        /// Remembers the last chosen entry class, so the next new-file dialog starts with it; it is
        /// null before the first file.
        /// </summary>
        private string _ACHStandardEntryClass = null;
        /// <summary>
        /// Set in Main and returned by GetMainForm; it stays null until Main has constructed the
        /// form.
        /// </summary>
        private static Form _Form = null;
        private Form _SplashScreen = null;
        /// <summary>
        /// Static and keyed by entry class code; InitializeStaticData fills it, and NewACHFile and
        /// NewEntryDetail read it.
        /// </summary>
        private static SortedList _NachaRules = new System.Collections.SortedList();
        /// <summary>
        /// Running totals kept up to date by the DataTable event handlers, reset to zero in
        /// NewACHFile and shown by UpdateStatusBar.
        /// </summary>
        private decimal _TotalCredits = 0;
        private decimal _TotalDebits = 0;

        /// <summary>
        /// Shows the splash screen before the slow designer setup, and DoEvents lets it paint. The
        /// table event handlers can only be attached after InitializeComponent has built the table.
        /// The help path then becomes absolute in place of the bare file name set by the designer,
        /// so help opens from the program's folder whatever the working directory is.
        /// </summary>
        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            _SplashScreen = new Splash();
            _SplashScreen.Show();
            Application.DoEvents();

            InitializeComponent();
            dataTableEntryDetails.RowChanged += new System.Data.DataRowChangeEventHandler(dataTableEntryDetails_RowChanged);
            dataTableEntryDetails.RowDeleting += new System.Data.DataRowChangeEventHandler(dataTableEntryDetails_RowDeleting);
            dataTableEntryDetails.ColumnChanging += new System.Data.DataColumnChangeEventHandler(dataTableEntryDetails_ColumnChanging);

            // Initialize the HelpProvider namespace
            helpProvider1.HelpNamespace = GetCurrentDirectory() + "achwizard.chm";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container and the license are released only on explicit disposal; a
            // finalizer call goes straight to the base.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance("DefaultCaption", 2166516);
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance("DefaultAppearance", 46106751);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EntryDetails", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Routing Number");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Account Number", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Transaction Code", -1, 4484876);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prenote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Addenda Record");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList ultraValueList2 = new Infragistics.Win.ValueList(4484876);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout1 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("Default");
            Infragistics.Win.ValueList ultraValueList1 = new Infragistics.Win.ValueList(2941516);
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHNewEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHDeleteEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHNewEntry");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPaste");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSetupWizard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPreferences");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPreferences");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPaste");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDelete");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpBuyNow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSupport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSupport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ACHDeleteEntry");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpBuyNow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4F1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10F = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSetupWizard");
            this.dataSet1 = new System.Data.DataSet();
            this.dataTableEntryDetails = new System.Data.DataTable();
            this.dataColumnName = new System.Data.DataColumn();
            this.dataColumnRoutingNumber = new System.Data.DataColumn();
            this.dataColumnAccountNumber = new System.Data.DataColumn();
            this.dataColumnTransactionCode = new System.Data.DataColumn();
            this.dataColumnPrenote = new System.Data.DataColumn();
            this.dataColumnAmount = new System.Data.DataColumn();
            this.dataColumnID = new System.Data.DataColumn();
            this.dataColumnAddendaRecord = new System.Data.DataColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.statusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.timerOnLoad = new System.Windows.Forms.Timer(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEntryDetails)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "Entry Details";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableEntryDetails});
            // 
            // dataTableEntryDetails
            // 
            this.dataTableEntryDetails.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumnName,
            this.dataColumnRoutingNumber,
            this.dataColumnAccountNumber,
            this.dataColumnTransactionCode,
            this.dataColumnPrenote,
            this.dataColumnAmount,
            this.dataColumnID,
            this.dataColumnAddendaRecord});
            this.dataTableEntryDetails.TableName = "EntryDetails";
            // 
            // dataColumnName
            // 
            this.dataColumnName.ColumnName = "Name";
            this.dataColumnName.MaxLength = 22;
            // 
            // dataColumnRoutingNumber
            // 
            this.dataColumnRoutingNumber.AllowDBNull = false;
            this.dataColumnRoutingNumber.ColumnName = "Routing Number";
            this.dataColumnRoutingNumber.DataType = typeof(int);
            // 
            // dataColumnAccountNumber
            // 
            this.dataColumnAccountNumber.AllowDBNull = false;
            this.dataColumnAccountNumber.ColumnName = "Account Number";
            this.dataColumnAccountNumber.MaxLength = 17;
            // 
            // dataColumnTransactionCode
            // 
            this.dataColumnTransactionCode.AllowDBNull = false;
            this.dataColumnTransactionCode.ColumnName = "Transaction Code";
            this.dataColumnTransactionCode.DataType = typeof(int);
            // 
            // dataColumnPrenote
            // 
            this.dataColumnPrenote.AllowDBNull = false;
            this.dataColumnPrenote.Caption = "Prenote";
            this.dataColumnPrenote.ColumnName = "Prenote";
            this.dataColumnPrenote.DataType = typeof(bool);
            // 
            // dataColumnAmount
            // 
            this.dataColumnAmount.AllowDBNull = false;
            this.dataColumnAmount.ColumnName = "Amount";
            this.dataColumnAmount.DataType = typeof(decimal);
            // 
            // dataColumnID
            // 
            this.dataColumnID.AllowDBNull = false;
            this.dataColumnID.ColumnName = "ID";
            this.dataColumnID.MaxLength = 15;
            // 
            // dataColumnAddendaRecord
            // 
            this.dataColumnAddendaRecord.AllowDBNull = false;
            this.dataColumnAddendaRecord.Caption = "Addenda Record";
            this.dataColumnAddendaRecord.ColumnName = "Addenda Record";
            this.dataColumnAddendaRecord.MaxLength = 80;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGrid1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 77);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 367);
            this.panel2.TabIndex = 4;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.ultraGrid1.DataMember="EntryDetails";
            this.ultraGrid1.DataSource=this.dataSet1;
            this.ultraGrid1.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.ultraGrid1.DisplayLayout.Appearance = new Infragistics.Win.LinkedAppearance(46106751);
            appearance6.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlLight;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Appearances.Add(appearance6);
            this.ultraGrid1.DisplayLayout.Appearances.Add(appearance);
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn4.Width = 150;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Format = "$###,###,###.00";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.Add(ultraGridColumn1);
            ultraGridBand1.Columns.Add(ultraGridColumn2);
            ultraGridBand1.Columns.Add(ultraGridColumn3);
            ultraGridBand1.Columns.Add(ultraGridColumn4);
            ultraGridBand1.Columns.Add(ultraGridColumn5);
            ultraGridBand1.Columns.Add(ultraGridColumn6);
            ultraGridBand1.Columns.Add(ultraGridColumn7);
            ultraGridBand1.Columns.Add(ultraGridColumn8);
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGrid1.DisplayLayout.CaptionAppearance = new Infragistics.Win.LinkedAppearance(2166516);
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.NullText = "";
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            ultraValueList2.Key = "TransactionCodes";
            valueListItem1.DataValue = 22;
            valueListItem1.DisplayText = "Credit to Checking";
            valueListItem2.DataValue = 32;
            valueListItem2.DisplayText = "Credit to Savings";
            valueListItem3.DataValue = 27;
            valueListItem3.DisplayText = "Debit from Checking";
            valueListItem4.DataValue = 37;
            valueListItem4.DisplayText = "Debit from Savings";
            ultraValueList2.ValueListItems.Add(valueListItem1);
            ultraValueList2.ValueListItems.Add(valueListItem2);
            ultraValueList2.ValueListItems.Add(valueListItem3);
            ultraValueList2.ValueListItems.Add(valueListItem4);
            this.ultraGrid1.DisplayLayout.ValueLists.Add(ultraValueList2);
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGridLayout1.Key = "Default";
            ultraValueList1.Key = "TransactionCodes";
            valueListItem5.DataValue = 22;
            valueListItem5.DisplayText = "Credit to Checking";
            valueListItem6.DataValue = 32;
            valueListItem6.DisplayText = "Credit to Savings";
            valueListItem7.DataValue = 27;
            valueListItem7.DisplayText = "Debit from Checking";
            valueListItem8.DataValue = 37;
            valueListItem8.DisplayText = "Debit from Savings";
            ultraValueList1.ValueListItems.Add(valueListItem5);
            ultraValueList1.ValueListItems.Add(valueListItem6);
            ultraValueList1.ValueListItems.Add(valueListItem7);
            ultraValueList1.ValueListItems.Add(valueListItem8);
            ultraGridLayout1.ValueLists.Add(ultraValueList1);
            ultraGridLayout1.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Layouts.Add(ultraGridLayout1);
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(630, 343);
            this.ultraGrid1.SupportThemes = false;
            this.ultraGrid1.TabIndex = 5;
            this.ultraGrid1.Text = "ACH Entries";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel3.Controls.Add(this.statusBar1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 343);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(630, 24);
            this.panel3.TabIndex = 4;
            // 
            // statusBar1
            // 
            this.statusBar1.BorderStylePanel = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.statusBar1.Location = new System.Drawing.Point(0, 1);
            this.statusBar1.Name = "statusBar1";
            ultraStatusPanel1.Key = "EntryClass";
            ultraStatusPanel1.Text = "Entry Class:";
            ultraStatusPanel1.Width = 150;
            ultraStatusPanel2.Key = "Credits";
            ultraStatusPanel2.Text = "Credits: $0.00";
            ultraStatusPanel2.Width = 150;
            ultraStatusPanel3.Key = "Debits";
            ultraStatusPanel3.Text = "Debits: $0.00";
            ultraStatusPanel3.Width = 150;
            this.statusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.statusBar1.Size = new System.Drawing.Size(630, 23);
            this.statusBar1.TabIndex = 4;
            // 
            // timerOnLoad
            // 
            this.timerOnLoad.Tick += new System.EventHandler(this.timerOnLoad_Tick);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowFullMenus = true;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageListLarge = this.imageList1;
            this.ultraToolbarsManager1.ImageListSmall = this.imageList1;
            this.ultraToolbarsManager1.MenuSettings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.MenuSettings.SideStripText = "ACH Wizard";
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsMainMenuBar = true;
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Text = "MainMenu";
            ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3});
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 1;
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            appearance9.AlphaLevel = ((short)(90));
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance9.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ultraToolbar1.Settings.Appearance = appearance9;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "Main";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2,
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance11.Image = 1;
            buttonTool1.SharedProps.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 1;
            buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance12;
            buttonTool1.SharedProps.Caption = "New ACH File...";
            buttonTool1.SharedProps.Category = "File";
            buttonTool1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            appearance13.Image = 2;
            buttonTool2.SharedProps.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 2;
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool2.SharedProps.Caption = "New ACH Entry...";
            buttonTool2.SharedProps.Enabled = false;
            popupMenuTool4.SharedProps.Caption = "&File";
            popupMenuTool4.SharedProps.Category = "File";
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5});
            buttonTool6.SharedProps.Caption = "E&xit";
            buttonTool6.SharedProps.Category = "File";
            buttonTool6.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            appearance10.Image = 0;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool7.SharedProps.Caption = "Save As...";
            buttonTool7.SharedProps.Category = "File";
            buttonTool7.SharedProps.Enabled = false;
            buttonTool7.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            popupMenuTool5.SharedProps.Caption = "&Edit";
            popupMenuTool5.SharedProps.Category = "Edit";
            buttonTool3F.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool1F,
            buttonTool3F,
            buttonTool4F});
            buttonTool5F.SharedProps.Caption = "Preferences...";
            buttonTool5F.SharedProps.Category = "Edit";
            buttonTool6F.SharedProps.Caption = "Cut";
            buttonTool6F.SharedProps.Category = "Edit";
            buttonTool6F.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool7F.SharedProps.Caption = "Copy";
            buttonTool7F.SharedProps.Category = "Edit";
            buttonTool7F.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool8F.SharedProps.Caption = "Paste";
            buttonTool8F.SharedProps.Category = "Edit";
            buttonTool8F.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool9F.SharedProps.Caption = "Delete";
            buttonTool9F.SharedProps.Category = "Edit";
            buttonTool9F.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Del;
            popupMenuTool6.SharedProps.Caption = "&Help";
            popupMenuTool6.SharedProps.Category = "Help";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5F1,
            buttonTool6F1,
            buttonTool7F1,
            buttonTool8F1});
            buttonTool9F1.SharedProps.Caption = "&About...";
            buttonTool9F1.SharedProps.Category = "Help";
            buttonTool1F1.SharedProps.Caption = "Technical Support...";
            buttonTool1F1.SharedProps.Category = "Help";
            appearance15.Image = 3;
            buttonTool2F1.SharedProps.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 3;
            buttonTool2F1.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool2F1.SharedProps.Caption = "Delete ACH Entry";
            buttonTool2F1.SharedProps.Enabled = false;
            buttonTool3F1.SharedProps.Caption = "Buy Now...";
            buttonTool3F1.SharedProps.Category = "Help";
            buttonTool4F1.SharedProps.Caption = "Help...";
            buttonTool4F1.SharedProps.Category = "Help";
            buttonTool10F.SharedProps.Caption = "Setup Wizard...";
            buttonTool10F.SharedProps.Category = "Edit";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool4,
            buttonTool6,
            buttonTool7,
            popupMenuTool5,
            buttonTool5F,
            buttonTool6F,
            buttonTool7F,
            buttonTool8F,
            buttonTool9F,
            popupMenuTool6,
            buttonTool9F1,
            buttonTool1F1,
            buttonTool2F1,
            buttonTool3F1,
            buttonTool4F1,
            buttonTool10F});
            this.ultraToolbarsManager1.UseLargeImagesOnToolbar = true;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _MainForm_Toolbars_Dock_Area_Left
            // 
            this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 77);
            this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
            this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 367);
            this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MainForm_Toolbars_Dock_Area_Right
            // 
            this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(630, 77);
            this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
            this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 367);
            this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MainForm_Toolbars_Dock_Area_Top
            // 
            this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
            this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(630, 77);
            this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MainForm_Toolbars_Dock_Area_Bottom
            // 
            this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 444);
            this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
            this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(630, 0);
            this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "achwizard.chm";
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(630, 444);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "ACH Wizard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEntryDetails)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string [] args)
        {
            // ThreadException covers exceptions thrown on the UI thread while Application.Run is
            // pumping messages; UnhandledException is raised for exceptions the runtime treats as
            // unhandled.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UHHandler);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadExceptionHandler);

            // A LicenseException thrown while building or running the form ends the program
            // quietly, with no message.
            try
            {
                // The rule table must be filled before the form runs, because NewACHFile, started
                // by the load timer, looks rules up in it.
                InitializeStaticData();
                _Form = new MainForm();
                // Arguments are compared after ToUpper, so "-DEMO" and "-demo" both open the
                // window at normal size instead of maximized; any other argument is ignored.
                foreach(string sArg in args)
                {
                    string ucs = sArg.ToUpper();
                    switch(ucs)
                    {
                        case "-DEMO":
                            _Form.WindowState = FormWindowState.Normal;
                            break;
                    }

                }
                Application.Run(_Form);
            }
            catch (LicenseException)
            {
            }
        }

        /// <summary>
        /// Adds one NachaRule per standard entry class with SortedList.Add, so a second call would
        /// throw on the duplicate keys. A key must match the class name the new-file dialog
        /// returns. For a class not listed here, the lookup in NewACHFile returns null and reading
        /// CheckSerialNo then throws.
        /// </summary>
        static public void InitializeStaticData()
        {
            _NachaRules.Add("ARC",
                new NachaRule("ARC", 2500, false, false, true, false));
            _NachaRules.Add("CCD",
                new NachaRule("CCD", 999999999, true, true, true, false));
            _NachaRules.Add("CIE",
                new NachaRule("CIE", 2500, true, true, false, false));
            _NachaRules.Add("POP",
                new NachaRule("POP", 2500, false, false, true, false));
            _NachaRules.Add("PPD",
                new NachaRule("PPD", 2500, true, true, true, false));
            _NachaRules.Add("RCK",
                new NachaRule("RCK", 2500, false, false, true, true));
            _NachaRules.Add("TEL",
                new NachaRule("TEL", 2500, false, false, true, false));
            _NachaRules.Add("TRC",
                new NachaRule("TRC", 2500, false, false, true, false));
            _NachaRules.Add("WEB",
                new NachaRule("WEB", 999999999, true, false, true, false));
        }

        /// <summary>
        /// Opens the shared connection, so OnLoad must have set its connection string first. The
        /// bank name is cut to iMaxLength characters: a 30-character name with iMaxLength 22 keeps
        /// its first 22. Any exception yields null, including a missing row, where ExecuteScalar
        /// returns null and Length throws. The finally block closes the connection on every path.
        /// </summary>
        public string GetBankNameFromRoutingNumber(int iRoutingNumber, int iMaxLength) {
            try {
                oleDbConnection1.Open();
                System.Data.OleDb.OleDbCommand command = oleDbConnection1.CreateCommand();
                command.CommandText = "SELECT BankName FROM Banks WHERE RoutingNumber=@RoutingNumber";
                command.Parameters.Add("@RoutingNumber", iRoutingNumber);
                string sBankName = (string)command.ExecuteScalar();
                oleDbConnection1.Close();
                if(sBankName.Length > iMaxLength)
                {
                    sBankName = sBankName.Substring(0, iMaxLength);
                }
                return sBankName;
            }
            catch(System.Exception x)
            {
            }
            finally
            {
                oleDbConnection1.Close();
            }
            return null;
        }

        /// <summary>
        /// Returns the instance that Main created, already cast to MainForm for callers.
        /// </summary>
        public static MainForm GetMainForm()
        {
            return (MainForm)_Form;
        }

        /// <summary>
        /// Shows the exception's message in an error box whose caption comes from the "Error"
        /// resource; once the user clicks OK, the application keeps running.
        /// </summary>
        private static void ThreadExceptionHandler(object sender, 
            System.Threading.ThreadExceptionEventArgs args)
        {
            System.Exception e = args.Exception;
            MessageBox.Show(e.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void UHHandler(Object sender, UnhandledExceptionEventArgs args)
        {
            System.Exception e = (System.Exception)args.ExceptionObject;
        }

        /// <summary>
        /// Dispatches on the tool's Key, so each case string must match the key the tool was given
        /// in InitializeComponent; a key with no case is ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string sKey = e.Tool.Key;
            switch(sKey)
            {
                case "FileNew":
                    this.NewACHFile();
                    break;
                case "ACHNewEntry":
                    this.NewEntryDetail();
                    break;
                case "ACHDeleteEntry":
                    // The grid deletes the selected rows from the bound table, and each deleted
                    // row passes through dataTableEntryDetails_RowDeleting, so the totals drop.
                    ultraGrid1.DeleteSelectedRows(true);
                    break;
                case "FileSaveAs":
                    SaveACHFile();
                    break;
                case "FileExit":
                    Close();
                    break;
                case "EditPreferences":
                    this.menuItemPreferences();
                    break;
                case "EditSetupWizard":
                    this.menuItemSetupWizard();
                    break;
                case "EditCut":
                    this.menuItemCut();
                    break;
                case "EditCopy":
                    this.menuItemCopy();
                    break;
                case "EditPaste":
                    this.menuItemPaste();
                    break;
                case "EditDelete":
                    this.menuItemDelete();
                    break;
                case "ToolsUpdateABADatabase":
                    UpdateABA updateForm = new UpdateABA();
                    updateForm.ShowDialog(this);
                    break;
                case "HelpAbout":
                    this.About();
                    break;
                case "HelpBuyNow":
                    System.Diagnostics.Process.Start("http://www.vendor.example/achwizard");
                    break;
                case "HelpSupport":
                    System.Diagnostics.Process.Start("http://www.vendor.example/contact-tech.htm");
                    break;
                case "HelpHelp":
                    // Opens the compiled help file at the absolute path the constructor set.
                    Help.ShowHelp(this, helpProvider1.HelpNamespace);
                    break;
            }
        }

        private void About()
        {
            About formAbout = new About();
            formAbout.ShowDialog(this);
        }

        /// <summary>
        /// Returns the folder of the running assembly with its trailing backslash, so callers can
        /// append a file name directly; for C:\App\ACHWizard.exe it returns C:\App\.
        /// </summary>
        public static string GetCurrentDirectory() {
            string sFullPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            sFullPath = sFullPath.Substring(0, sFullPath.LastIndexOf("\\")+1);
            return sFullPath;
        }

        /// <summary>
        /// Runs once as the form loads. It points the OLE DB connection at achdb.mdb beside the
        /// program, loads settings and starts the timer rather than calling NewACHFile directly, so
        /// the first dialogs open only after loading has finished.
        /// </summary>
        private void OnLoad(object sender, System.EventArgs e)
        {
            string accessName = GetCurrentDirectory() + "achdb.mdb";

            // Setting up passwords for Access database and disable encryption.

            #region Connection string

            string strConnection = "Jet OLEDB:Global Partial Bulk Ops=2;"+
                "Jet OLEDB:Registry Path=;" +
                "Jet OLEDB:Database Locking Mode=1;" +
                "Jet OLEDB:Database Password=;" +
                "Password=;"+
                "Jet OLEDB:Engine Type=5;"+
                "Jet OLEDB:Global Bulk Transactions=1;"+
                "Provider=\"Microsoft.Jet.OLEDB.4.0\";"+
                "Jet OLEDB:System database=;"+
                "Jet OLEDB:SFP=False;"+
                "Extended Properties=;"+
                "Mode=Share Deny None;"+
                "Jet OLEDB:New Database Password=;"+
                "Jet OLEDB:Create System Database=False;"+
                "Jet OLEDB:Don\'t Copy Locale on Compact=False;"+
                "Jet OLEDB:Compact Without Replica Repair=False;"+
                "User ID=Admin;"+
                "Jet OLEDB:Encrypt Database=False;";


            // The data source path is quoted, so a folder name containing spaces or semicolons
            // stays one value.
            strConnection = strConnection + "Data Source=\""+accessName+"\"";
            this.oleDbConnection1.ConnectionString = strConnection;

            #endregion Connection string


            _Settings.Load();
            // InitializeComponent sets no Interval on this timer, so it ticks after the default
            // 100 milliseconds.
            this.timerOnLoad.Enabled = true;
        }

        private void menuItemSaveAs_Click(object sender, System.EventArgs e)
        {
            SaveACHFile();
        }

        /// <summary>
        /// Cut, copy and paste act only when the focused control is a text box; with focus anywhere
        /// else they do nothing.
        /// </summary>
        private void menuItemCut()
        {
            Control controlFocus = ActiveControl;
            if(controlFocus == null)
            {
                return;
            }
            if(controlFocus is System.Windows.Forms.TextBoxBase)
            {
                TextBoxBase textBox = (TextBoxBase)ActiveControl;
                textBox.Cut();
            }
        }

        private void menuItemCopy()
        {
            Control controlFocus = ActiveControl;
            if(controlFocus == null)
            {
                return;
            }
            if(controlFocus is System.Windows.Forms.TextBoxBase)
            {
                TextBoxBase textBox = (TextBoxBase)ActiveControl;
                textBox.Copy();
            }
        }

        private void menuItemPaste()
        {
            Control controlFocus = ActiveControl;
            if(controlFocus == null)
            {
                return;
            }
            if(controlFocus is System.Windows.Forms.TextBoxBase)
            {
                TextBoxBase textBox = (TextBoxBase)ActiveControl;
                textBox.Paste();
            }
        }

        /// <summary>
        /// In a text box this clears the selected text. When the grid itself has focus, it deletes
        /// the selected rows with the same call the toolbar's delete tool uses.
        /// </summary>
        private void menuItemDelete()
        {
            Control controlFocus = ActiveControl;
            if(controlFocus == null)
            {
                return;
            }
            if(controlFocus is System.Windows.Forms.TextBoxBase)
            {
                TextBoxBase textBox = (TextBoxBase)ActiveControl;
                textBox.SelectedText = "";
            }
            else if(controlFocus is Infragistics.Win.UltraWinGrid.UltraGrid)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid =
                    (Infragistics.Win.UltraWinGrid.UltraGrid)ActiveControl;
                grid.DeleteSelectedRows(true);
            }
        }

        /// <summary>
        /// Writes nothing and only shows a demo notice, so both the Save As tool and the Yes answer
        /// in NewACHFile leave the entries unsaved.
        /// </summary>
        private void SaveACHFile()
        {
            MessageBox.Show(
                this,
                "Please contact Example Software to purchase this product.\r\nhttp://www.vendor.example/achwizard", 
                "Demo Version");
        }

        /// <summary>
        /// Splits off a routing number's last digit as the check digit: for 123456780, iCheckDigit
        /// is 0 and iRoutingNumber is 12345678. The input is an int, so leading zeros are already
        /// gone. A single-digit input leaves an empty prefix and a negative one leaves "-", and
        /// Convert.ToInt32 rejects both with an exception.
        /// </summary>
        private void GetRoutingNumberAndCheckDigit(
            int iFullRoutingNumber,
            out int iRoutingNumber,
            out int iCheckDigit)
        {
            string sFullRoutingNumber = iFullRoutingNumber.ToString();
            iCheckDigit = Convert.ToInt32(
                sFullRoutingNumber.Substring(sFullRoutingNumber.Length-1,1));
            iRoutingNumber = Convert.ToInt32(
                sFullRoutingNumber.Substring(0,sFullRoutingNumber.Length-1));
        }

        /// <summary>
        /// Asks about the current file only when one exists. Yes runs SaveACHFile and goes on, No
        /// goes on, and Cancel returns with nothing changed. Going on always clears the entries and
        /// totals, even if the next dialog is then cancelled; in that case ACHFile and the entry
        /// tools keep their former state.
        /// </summary>
        private void NewACHFile()
        {
            System.Windows.Forms.DialogResult res = DialogResult.Cancel;
            if(ACHFile != null)
            {
                res = System.Windows.Forms.MessageBox.Show(
                    this,
                    ResourceManager.GetString("ACHFileChanged"),
                    ResourceManager.GetString("ACHWizard"),
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                switch (res)
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        SaveACHFile();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            // Save stays disabled until RowChanged sees the first added row.
            ultraToolbarsManager1.Tools["FileSaveAs"].SharedProps.Enabled = false;
            // Clearing the rows does not raise RowDeleting, so the running totals are reset here.
            dataSet1.Tables[0].Rows.Clear();
            _TotalCredits = _TotalDebits = 0;
            UpdateStatusBar();
            ACHFileDlg dlg =
                new ACHFileDlg();
            dlg.ACHStandardEntryClass = _ACHStandardEntryClass;
            if(dlg.ShowDialog(this) == DialogResult.OK)
            {
                _ACHStandardEntryClass = dlg.ACHStandardEntryClass;
                // Builds a fresh file with one batch, numbered 1, of mixed debits and credits. The
                // company and bank identities come from settings; the dates, description,
                // discretionary data and entry class come from the dialog.
                ACHFile = new ACHFile();
                ACHFile.ImmediateOriginName = _Settings.CompanyNameText;
                ACHFile.ImmediateOrigin = _Settings.CompanyEIN;
                ACHFile.ImmediateDestinationName = _Settings.ImmediateNameText;
                ACHFile.ImmeidateDestination = _Settings.ImmediateRoutingNumber;
                ACHFile.FileCreationDateTime = System.DateTime.Now;
                ACHFile.FileIDModifier = 'A';

                EvreRa.ACH.Batch batch = new EvreRa.ACH.Batch();
                batch.CompanyTaxID = _Settings.CompanyEIN;
                batch.CompanyName = _Settings.CompanyNameText;
                batch.EffectiveEntryDate = dlg.EffectiveEntryDate;
                batch.CompanyDescriptiveDate = dlg.CompanyDescriptiveDate;
                batch.TransitRoutingNumber = _Settings.BankRoutingNumber;
                batch.EntryDescription = dlg.Description;
                batch.CompanyDiscretionaryData = dlg.DiscretionaryData;
                batch.BatchNumber = 1;
                batch.ACHServiceClassCode = EvreRa.ACH.Batch.ACHServiceClassCodes.MixedDebitsAndCredits;
                batch.ACHStandardEntryClass = dlg.ACHStandardEntryClass;
                ACHFile.Batches.Add(batch);
                // The entry tools are enabled only at this point because NewEntryDetail reads
                // Batches[0], which does not exist while ACHFile is null.
                ultraToolbarsManager1.Tools["ACHNewEntry"].SharedProps.Enabled = true;
                ultraToolbarsManager1.Tools["ACHDeleteEntry"].SharedProps.Enabled = true;

                // Add the ACH Entry Class text to the status bar
                statusBar1.Panels["EntryClass"].Text = "Entry Class: " + batch.ACHStandardEntryClass;

                // The rule for the chosen class sets the ID column's caption: a check serial
                // number when the rule's CheckSerialNo is set, an individual ID otherwise.
                NachaRule currentRule = 
                    (NachaRule)(_NachaRules[batch.ACHStandardEntryClass]);
                if (currentRule.CheckSerialNo)
                {
                    dataColumnID.Caption = ResourceManager.GetString("CheckSerialNo");
                }
                else
                {
                    dataColumnID.Caption = ResourceManager.GetString("IndividualID");
                }

                // Goes straight into entry, so accepting a new file opens the entry dialog loop at
                // once.
                NewEntryDetail();
            }
        }

        /// <summary>
        /// Shows the entry dialog again after each OK, adding one row per OK, and stops at the
        /// first other result. Each dialog gets the rule for the batch's entry class, so ACHFile
        /// must already hold a batch. Each row is filled while still detached, which ColumnChanging
        /// skips; Rows.Add then raises RowChanged with Add, which counts the amount once and
        /// enables Save.
        /// </summary>
        private void NewEntryDetail()
        {
            DialogResult res = DialogResult.OK;
            while(res == DialogResult.OK)
            {
                EntryDetailForm dlg = 
                    new EntryDetailForm();
                dlg.NachaRule = (NachaRule)(
                    _NachaRules[((EvreRa.ACH.Batch)ACHFile.Batches[0]).ACHStandardEntryClass]);
                res = dlg.ShowDialog(this);
                if(res == DialogResult.OK)
                {
                    System.Data.DataRow dataRow = dataSet1.Tables[0].NewRow();
                    dataRow["Name"] = dlg.ACHName;
                    dataRow["Routing Number"] = Convert.ToInt32(dlg.RoutingNumber);
                    dataRow["Account Number"] = dlg.AccountNumber;
                    dataRow["ID"] = dlg.ACHID;
                    dataRow["Amount"] = dlg.Amount;
                    dataRow["Transaction Code"] = Convert.ToInt32(dlg.TransactionCode);
                    dataRow["Prenote"] = dlg.Prenote;
                    dataRow["Addenda Record"] = dlg.AddendaRecord;
                    dataSet1.Tables[0].Rows.Add(dataRow);
                }
            }
        }

        private void timerOnLoad_Tick(object sender, System.EventArgs e)
        {
            // Disabled first because modal dialogs keep pumping messages: a timer still enabled
            // would tick again during them and open more dialogs.
            timerOnLoad.Enabled = false;
            // With no saved settings, the setup wizard runs before NewACHFile reads _Settings.
            if(!_Settings.Exists())
            {
                this.menuItemSetupWizard();
            }
            this.NewACHFile();
        }

        /// <summary>
        /// Never cancels the close and saves settings every time, whatever state the entries are
        /// in.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            _Settings.Save();
        }

        /// <summary>
        /// Assigns the form's _Settings to the dialog; NewACHFile reads _Settings afresh for each
        /// new file.
        /// </summary>
        private void menuItemPreferences()
        {
            Preferences dlgPreferences = new Preferences();
            dlgPreferences.Settings = _Settings;

            dlgPreferences.ShowDialog(this);
        }

        /// <summary>
        /// timerOnLoad_Tick also opens this wizard when no settings exist yet.
        /// </summary>
        private void menuItemSetupWizard()
        {
            PreferencesWizard wizardPreferences = new PreferencesWizard();
            wizardPreferences.Settings = _Settings;

            wizardPreferences.ShowDialog(this);
        }


        /// <summary>
        /// The code is read for every action, not only Add, so the row's Transaction Code must hold
        /// an int whenever RowChanged fires; the status bar is refreshed after any action.
        /// </summary>
        private void dataTableEntryDetails_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            System.Data.DataRow row = e.Row;
            int code = (int) row["Transaction Code"];
            decimal diffAmount;

            // Only Add changes the totals here. Amount and transaction code edits are counted in
            // ColumnChanging and deletions in RowDeleting, so counting them here as well would
            // double them.
            switch(e.Action)
            {
                case System.Data.DataRowAction.Add:
                    ultraToolbarsManager1.Tools["FileSaveAs"].SharedProps.Enabled = true;
                    // An added row has only its Current version, which is the amount the new entry
                    // contributes.
                    diffAmount = (decimal)row["Amount", System.Data.DataRowVersion.Current];
                    UpdateDebitsCredits(diffAmount, (ACH.EntryDetail.TransactionCodes)code);
                    break;
            }            

            UpdateStatusBar();

        }

        // This event is sent before a value in a particular column is changed.
        private void dataTableEntryDetails_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Detached rows, such as those NewEntryDetail fills before Rows.Add, fail this check,
            // so their amount is counted only once, on Add.
            if(e.Row.RowState == System.Data.DataRowState.Modified ||
                e.Row.RowState == System.Data.DataRowState.Added)
            {
                // The switch matches on the column Caption, so these branches run only while the
                // columns' captions stay "Amount" and "Transaction Code".
                switch(e.Column.Caption)
                {
                    // Only the difference is applied: raising a credit from 100.00 to 250.00 adds
                    // 150.00 to the credit total, and lowering it adds a negative difference.
                    case "Amount":
                        int code = (int) e.Row["Transaction Code"];
                        decimal diffAmount = (decimal) e.ProposedValue -
                            (decimal) e.Row["Amount"];
                        UpdateDebitsCredits(diffAmount, (ACH.EntryDetail.TransactionCodes)code);

                        UpdateStatusBar();
                        break;
                    case "Transaction Code":
                        // The amount moves from the current code's total to the proposed code's.
                        decimal amount = (decimal) e.Row["Amount"];
                        // For example, an 80.00 entry moved from a credit code to a debit code
                        // takes 80.00 off credits and puts 80.00 on debits; a move between two
                        // credit codes leaves both totals unchanged.
                        UpdateDebitsCredits(-amount, (ACH.EntryDetail.TransactionCodes)(int) e.Row["Transaction Code"]);
                        UpdateDebitsCredits(amount, (ACH.EntryDetail.TransactionCodes)(int) e.ProposedValue);

                        UpdateStatusBar();
                        break;
                }
            }
        }

        /// <summary>
        /// Runs before each row is deleted, whether from the toolbar or from menuItemDelete, and
        /// takes the row's amount back out of its total.
        /// </summary>
        private void dataTableEntryDetails_RowDeleting(object sender, System.Data.DataRowChangeEventArgs e)
        {
            System.Data.DataRow row = e.Row;
            // This runs on RowDeleting: rows are never accepted, so an Added row has no Original
            // version and, once deleted, no version at all; the Current one is read before. The
            // amount is negated so that UpdateDebitsCredits subtracts it. For example, deleting a
            // 150.00 debit moves the debit total down by 150.00.
            decimal oldAmount = - (decimal) row["Amount", System.Data.DataRowVersion.Current];
            int origTransCode = (int) row["Transaction Code", System.Data.DataRowVersion.Current];

            UpdateDebitsCredits(oldAmount, (ACH.EntryDetail.TransactionCodes) origTransCode);
            UpdateStatusBar();
        }

        /// <summary>
        /// Adds the signed difference to the credit total for the two credit codes, or to the debit
        /// total for the two debit codes; any other code leaves both totals unchanged. Callers pass
        /// negative values to subtract.
        /// </summary>
        private void UpdateDebitsCredits(decimal dAmountDiff, ACH.EntryDetail.TransactionCodes aCode)
        {
            switch(aCode)
            {
                case ACH.EntryDetail.TransactionCodes.CreditToChecking:
                    _TotalCredits += dAmountDiff;
                    break;
                case ACH.EntryDetail.TransactionCodes.CreditToSavings:
                    _TotalCredits += dAmountDiff;
                    break;
                case ACH.EntryDetail.TransactionCodes.DebitToChecking:
                    _TotalDebits += dAmountDiff;
                    break;
                case ACH.EntryDetail.TransactionCodes.DebitToSavings:
                    _TotalDebits += dAmountDiff;
                    break;
            }
        }

        /// <summary>
        /// Formats with "0.00" and no digit grouping, so 1234.5 shows as "Credits: $1234.50" and a
        /// negative total as "$-1234.50".
        /// </summary>
        private void UpdateStatusBar()
        {
            statusBar1.Panels["Credits"].Text = "Credits: $" + _TotalCredits.ToString("0.00");
            statusBar1.Panels["Debits"].Text = "Debits: $" + _TotalDebits.ToString("0.00");
        }

    } /// class MainForm
    
} /// namespace EvreRa.ACHWizard
