/*
 * A two-step Windows Forms wizard reads a CSV file into a table of raw lines, lets the user map
 * each line's fields to fixed ACH entry columns, then fills dataSetBatches1 with one batch row and
 * one entry row per line. Changing the path text reloads the lines. Entering the last tab runs
 * ImportColumns, which takes the field labels from the first line and seeds the mapping grid.
 * Finish runs ImportRows. ImportColumns fills _SourceColumns, which ImportRows reads to find each
 * field's position, so ImportColumns must run first. The Closing handler keeps the form open when
 * Finish leaves no batch row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Wizard that imports ACH entries from a CSV file.
	/// </summary>
	public class ImportAchTransactions : Form
	{
		/// <summary>
		/// Each match is one field plus its trailing comma: either an unquoted run with no quote or
		/// comma, or a quoted run in which a doubled quote is kept as two quote characters in the
		/// value group. For example, a,"b,c",d with a comma appended gives three matches: a, b,c
		/// and d.
		/// </summary>
		Regex regexCSV = new Regex(@"((?<value>[^"",]*)|""(?<value>([^""]|"""")+)""),", 
			RegexOptions.Compiled);
		
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Infragistics.Win.Misc.UltraButton buttonBack;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.Button buttonSelectDataPath;
		private System.Data.DataSet dataSetImportRows;
		private System.Data.DataTable dataTableCSVRows;
		private System.Data.DataColumn dataColumnRawData;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Mapping table with one row per destination column. Each row holds its SourceColumn
		/// label, DestinationColumn name and DefaultValue.
		/// </summary>
		public System.Data.DataSet dataSetImportColumns;
		private System.Data.DataTable dataTableColumns;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridImportColumns;
		/// <summary>
		/// ImportRows fills this with the batch row and its entry rows.
		/// </summary>
		public DataSetBatches dataSetBatches1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxDataPath;
		private System.Data.DataColumn dataColumn3;
		private System.Windows.Forms.CheckBox checkBoxFirstRowHasColNames;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		private System.ComponentModel.Container components = null;

		public ImportAchTransactions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Replaces the designer's help file name, and buttonHelp_Click reads the same
			// property.
			helpProvider1.HelpNamespace = MainForm.HelpNamespacePath;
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
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CSVColumns", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceColumn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DestinationColumn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultValue");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(300426407);
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.textBoxDataPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTableCSVRows = new System.Data.DataTable();
			this.dataColumnRawData = new System.Data.DataColumn();
			this.buttonSelectDataPath = new System.Windows.Forms.Button();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.checkBoxFirstRowHasColNames = new System.Windows.Forms.CheckBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGridImportColumns = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dataSetImportColumns = new System.Data.DataSet();
			this.dataTableColumns = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.dataSetImportRows = new System.Data.DataSet();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.dataSetBatches1 = new EvreRa.AchWizard.DataSetBatches();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableCSVRows)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridImportColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetImportColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSetImportRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetBatches1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.textBoxDataPath);
			this.ultraTabPageControl4.Controls.Add(this.dataGrid1);
			this.ultraTabPageControl4.Controls.Add(this.buttonSelectDataPath);
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel11);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl4, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl4, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl4, true);
			this.ultraTabPageControl4.Size = new System.Drawing.Size(464, 249);
			// 
			// textBoxDataPath
			// 
			this.textBoxDataPath.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.helpProvider1.SetHelpKeyword(this.textBoxDataPath, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxDataPath, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxDataPath.Location = new System.Drawing.Point(8, 64);
			this.textBoxDataPath.Name = "textBoxDataPath";
			this.helpProvider1.SetShowHelp(this.textBoxDataPath, true);
			this.textBoxDataPath.Size = new System.Drawing.Size(272, 21);
			this.textBoxDataPath.TabIndex = 0;
			this.textBoxDataPath.ValueChanged += new System.EventHandler(this.textBoxDataPath_ValueChanged);
			// 
			// dataGrid1
			// 
			this.dataGrid1.AllowNavigation = false;
			this.dataGrid1.AllowSorting = false;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.ColumnHeadersVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTableCSVRows;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider1.SetHelpKeyword(this.dataGrid1, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.dataGrid1, System.Windows.Forms.HelpNavigator.Topic);
			this.dataGrid1.Location = new System.Drawing.Point(8, 96);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.PreferredColumnWidth = 400;
			this.dataGrid1.ReadOnly = true;
			this.helpProvider1.SetShowHelp(this.dataGrid1, true);
			this.dataGrid1.Size = new System.Drawing.Size(456, 152);
			this.dataGrid1.TabIndex = 2;
			// 
			// dataTableCSVRows
			// 
			this.dataTableCSVRows.CaseSensitive = true;
			this.dataTableCSVRows.Columns.AddRange(new System.Data.DataColumn[] {
																					this.dataColumnRawData});
			this.dataTableCSVRows.TableName = "CSVRows";
			// 
			// dataColumnRawData
			// 
			this.dataColumnRawData.ColumnName = "RawData";
			// 
			// buttonSelectDataPath
			// 
			this.helpProvider1.SetHelpKeyword(this.buttonSelectDataPath, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonSelectDataPath, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonSelectDataPath.Location = new System.Drawing.Point(288, 64);
			this.buttonSelectDataPath.Name = "buttonSelectDataPath";
			this.helpProvider1.SetShowHelp(this.buttonSelectDataPath, true);
			this.buttonSelectDataPath.TabIndex = 1;
			this.buttonSelectDataPath.Text = "Browse...";
			this.buttonSelectDataPath.Click += new System.EventHandler(this.buttonSelectDataPath_Click);
			// 
			// ultraLabel11
			// 
			appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance5.TextVAlign = Infragistics.Win.VAlign.Top;
			this.ultraLabel11.Appearance = appearance5;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel11, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel11, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel11.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel11.Name = "ultraLabel11";
			this.helpProvider1.SetShowHelp(this.ultraLabel11, true);
			this.ultraLabel11.Size = new System.Drawing.Size(448, 48);
			this.ultraLabel11.TabIndex = 1;
			this.ultraLabel11.Text = "Please select a file for import by clicking the Browse button below.";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.checkBoxFirstRowHasColNames);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Controls.Add(this.ultraGridImportColumns);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl1, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl1, true);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(464, 249);
			// 
			// checkBoxFirstRowHasColNames
			// 
			this.helpProvider1.SetHelpKeyword(this.checkBoxFirstRowHasColNames, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.checkBoxFirstRowHasColNames, System.Windows.Forms.HelpNavigator.Topic);
			this.checkBoxFirstRowHasColNames.Location = new System.Drawing.Point(8, 40);
			this.checkBoxFirstRowHasColNames.Name = "checkBoxFirstRowHasColNames";
			this.helpProvider1.SetShowHelp(this.checkBoxFirstRowHasColNames, true);
			this.checkBoxFirstRowHasColNames.Size = new System.Drawing.Size(208, 24);
			this.checkBoxFirstRowHasColNames.TabIndex = 3;
			this.checkBoxFirstRowHasColNames.Text = "First column has row names";
			this.checkBoxFirstRowHasColNames.CheckedChanged += new System.EventHandler(this.checkBoxFirstRowHasColNames_CheckedChanged);
			// 
			// ultraLabel1
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Top;
			this.ultraLabel1.Appearance = appearance1;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel1, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.helpProvider1.SetShowHelp(this.ultraLabel1, true);
			this.ultraLabel1.Size = new System.Drawing.Size(448, 24);
			this.ultraLabel1.TabIndex = 2;
			this.ultraLabel1.Text = "Map the source columns to the destination columns below.";
			// 
			// ultraGridImportColumns
			// 
			this.ultraGridImportColumns.DataSource = this.dataSetImportColumns;
			ultraGridColumn11.Header.Caption = "Source Column";
			ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn15.Header.Caption = "Destination Column";
			ultraGridColumn16.Header.Caption = "Default Value";
			ultraGridBand19.Columns.AddRange(new object[] {
															  ultraGridColumn11,
															  ultraGridColumn15,
															  ultraGridColumn16});
			ultraGridBand19.UseRowLayout = true;
			this.ultraGridImportColumns.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
			this.ultraGridImportColumns.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridImportColumns.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGridImportColumns.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGridImportColumns.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridImportColumns.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridImportColumns.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.ultraGridImportColumns.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
			this.ultraGridImportColumns.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridImportColumns.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.ultraGridImportColumns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			valueList1.Key = "SourceColumns";
			this.ultraGridImportColumns.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.IValueList[] {
																												valueList1});
			this.helpProvider1.SetHelpKeyword(this.ultraGridImportColumns, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraGridImportColumns, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraGridImportColumns.Location = new System.Drawing.Point(0, 64);
			this.ultraGridImportColumns.Name = "ultraGridImportColumns";
			this.helpProvider1.SetShowHelp(this.ultraGridImportColumns, true);
			this.ultraGridImportColumns.Size = new System.Drawing.Size(464, 184);
			this.ultraGridImportColumns.TabIndex = 0;
			// 
			// dataSetImportColumns
			// 
			this.dataSetImportColumns.DataSetName = "NewDataSet";
			this.dataSetImportColumns.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSetImportColumns.Tables.AddRange(new System.Data.DataTable[] {
																					  this.dataTableColumns});
			// 
			// dataTableColumns
			// 
			this.dataTableColumns.Columns.AddRange(new System.Data.DataColumn[] {
																					this.dataColumn1,
																					this.dataColumn2,
																					this.dataColumn3});
			this.dataTableColumns.TableName = "CSVColumns";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "SourceColumn";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "DestinationColumn";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "DefaultValue";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// buttonBack
			// 
			this.buttonBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProvider1.SetHelpKeyword(this.buttonBack, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonBack, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonBack.Location = new System.Drawing.Point(152, 272);
			this.buttonBack.Name = "buttonBack";
			this.helpProvider1.SetShowHelp(this.buttonBack, true);
			this.buttonBack.TabIndex = 27;
			this.buttonBack.Text = "< Back";
			this.buttonBack.Visible = false;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(232, 272);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.TabIndex = 25;
			this.buttonOK.Text = "Next >";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "achwizard.chm";
			// 
			// buttonCancel
			// 
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(320, 272);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.TabIndex = 26;
			this.buttonCancel.Text = "Cancel";
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
			this.helpProvider1.SetHelpKeyword(this.ultraTabControl1, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabControl1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabControl1.Location = new System.Drawing.Point(7, 7);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.helpProvider1.SetShowHelp(this.ultraTabControl1, true);
			this.ultraTabControl1.Size = new System.Drawing.Size(464, 249);
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
			this.ultraTabControl1.TabIndex = 24;
			ultraTab13.Key = "Step1";
			ultraTab13.TabPage = this.ultraTabPageControl4;
			ultraTab14.Key = "Step2";
			ultraTab14.TabPage = this.ultraTabPageControl1;
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									  ultraTab13,
																									  ultraTab14});
			this.ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.ultraTabControl1_ActiveTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.helpProvider1.SetHelpKeyword(this.ultraTabSharedControlsPage1, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabSharedControlsPage1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.helpProvider1.SetShowHelp(this.ultraTabSharedControlsPage1, true);
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(464, 249);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel5, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel5, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel5.Location = new System.Drawing.Point(7, 264);
			this.ultraLabel5.Name = "ultraLabel5";
			this.helpProvider1.SetShowHelp(this.ultraLabel5, true);
			this.ultraLabel5.Size = new System.Drawing.Size(464, 2);
			this.ultraLabel5.TabIndex = 28;
			this.ultraLabel5.Text = "ultraLabel5";
			// 
			// dataSetImportRows
			// 
			this.dataSetImportRows.DataSetName = "CSVRows";
			this.dataSetImportRows.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSetImportRows.Tables.AddRange(new System.Data.DataTable[] {
																				   this.dataTableCSVRows});
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "CSV";
			this.openFileDialog1.RestoreDirectory = true;
			this.openFileDialog1.Title = "Select CSV File";
			// 
			// dataSetBatches1
			// 
			this.dataSetBatches1.DataSetName = "DataSetBatches";
			this.dataSetBatches1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// buttonHelp
			// 
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.buttonHelp.CausesValidation = false;
			this.helpProvider1.SetHelpKeyword(this.buttonHelp, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonHelp.Location = new System.Drawing.Point(400, 272);
			this.buttonHelp.Name = "buttonHelp";
			this.helpProvider1.SetShowHelp(this.buttonHelp, true);
			this.buttonHelp.TabIndex = 29;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// ImportACHTransactions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(480, 304);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "/ACH_Entries/Importing.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportACHTransactions";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import ACH Entries";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ImportAchTransactions_Closing);
			this.ultraTabPageControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableCSVRows)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridImportColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetImportColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSetImportRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetBatches1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonSelectDataPath_Click(object sender, System.EventArgs e)
		{
			// Setting the text below raises ValueChanged, which loads the file.
			openFileDialog1.InitialDirectory = MainForm.MyDocuments();
			
			if (DialogResult.OK == openFileDialog1.ShowDialog(this))
			{
				textBoxDataPath.Text = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Runs on every change to the text, including typing, and rereads the whole file each
		/// time. An unreadable path shows the exception message on the box instead of throwing.
		/// </summary>
		private void textBoxDataPath_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				errorProvider1.SetError(textBoxDataPath, null);

				using (System.IO.StreamReader theReader = new System.IO.StreamReader(textBoxDataPath.Text))
				{
					// The table is cleared only after the reader opens, so a path that fails to
					// open leaves the earlier lines in place.
					dataSetImportRows.Tables[0].Clear();
					string line;

					do
					{
						line = theReader.ReadLine();
						if (line != null)
						{
							DataRow theRawDataRow = dataSetImportRows.Tables[0].NewRow();
							theRawDataRow[0] = line;
							dataSetImportRows.Tables[0].Rows.Add(theRawDataRow);
						}
					}
					while (line != null);
				}
			}
			catch (Exception ex)
			{
				errorProvider1.SetError(textBoxDataPath, ex.Message);
			}
		}

		/// <summary>
		/// Rowcount counts every line, the header included, so error messages give the line's
		/// position in the file. For example, a bad value on the line after a header is reported as
		/// row 2.
		/// </summary>
		private void ImportRows()
		{
			#region Has Column Names

			bool hasFirstRowColumnsNames = false;

			#endregion
			#region Load ACH Batches with values

			// The batch uses ID -1, and every entry's ACHBatchesID is set to the same -1 below.
			DataSetBatches.ACHBatchesRow newBatch = dataSetBatches1.ACHBatches.NewACHBatchesRow();
			newBatch.ID = -1;
			newBatch.Description = "TEST";
			newBatch.StandardEntryClass = "AAA";
			newBatch.EffectiveDate = DateTime.Now;
			newBatch.CreateDate = DateTime.Now;

			dataSetBatches1.ACHBatches.AddACHBatchesRow(newBatch);

			int Rowcount = 0;

			foreach	(DataRow row in dataSetImportRows.Tables[0].Rows)
			{
				Rowcount++;
				// When the box is checked, only the first line is skipped, because the flag is set
				// right after.
				if (checkBoxFirstRowHasColNames.Checked && !hasFirstRowColumnsNames)
				{
					hasFirstRowColumnsNames = true;
					continue;
				}
				string csvRow = (string) row[0];

				DataSetBatches.ACHEntriesRow entriesRow = dataSetBatches1.ACHEntries.NewACHEntriesRow();
            
				// A comma is appended so that the line's last field, which has none, is matched too.
				MatchCollection matches = regexCSV.Matches(csvRow + ",");
				
				foreach	(DataRow columnRow in dataSetImportColumns.Tables[0].Rows)
				{
					string destCol = (string) columnRow["DestinationColumn"];
					// Turns display names such as "Routing Number" into column names such as
					// "RoutingNumber".
					destCol = destCol.Replace(" ", "");
					string sourceCol = (string) columnRow["SourceColumn"];
					string strValue;
					// "<ignore>" takes the row's DefaultValue text in place of a field.
					if (sourceCol == "<ignore>")
					{
						strValue = (string) columnRow["DefaultValue"];
					}
					else
					{
						int intCSVIndex = GetSourceColumnIndex(sourceCol);
						
						// The index comes from _SourceColumns, which ImportColumns builds from the
						// first row, so every row's fields are matched by position. A field the row
						// lacks reads as empty.
						strValue = intCSVIndex >= 0 && intCSVIndex < matches.Count ? matches[intCSVIndex].Result("${value}") : "";
					}

					// The check is a lowercase prefix test. For example, "Savings Acct" becomes
					// the Savings number, while anything else, including an empty value, becomes
					// Checking.
					if (destCol == "AccountType")
					{
						strValue = strValue.ToLower(CultureInfo.InvariantCulture);
						
						if (strValue.StartsWith("checking"))
						{
							strValue = ((int) AccountType.Checking).ToString("d");
						}
						else if (strValue.StartsWith("saving"))
						{
							strValue = ((int) AccountType.Savings).ToString("d");
						}
						else
						{
							strValue = ((int) AccountType.Checking).ToString("d");
						}
					}

					switch (destCol)
					{
						case "CreditAmount":
							// Removes every "$", so "$12.50" becomes "12.50" before the
							// assignment.
							strValue = strValue.Replace("$", "");
							break;
						case "DebitAmount":
							strValue = strValue.Replace("$", "");
							break;
					}

					try
					{
						// Assigning a string to a typed DataRow column converts it, and a value
						// that fails to convert throws into the catch below.
						entriesRow[destCol] = strValue;
					}
					catch (Exception ex)
					{
						string msgError = "Problem importing row: " + Rowcount.ToString(CultureInfo.CurrentUICulture);
						msgError += "\r\nSource Column: " + sourceCol;
						msgError += "\r\nDestination Column: " + destCol;
						msgError += "\r\nValue: " + strValue;
						msgError += "\r\nMessage: " + ex.Message;
						MessageBox.Show(this, msgError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						// The first bad value ends the import and removes every entry added so
						// far and the batch row added above, so no partial entry set remains and
						// Closing keeps the wizard open for another try.
						this.dataSetBatches1.Clear();
						return;
					}
				}

				// Prenote is always false, and -1 ties the entry to the batch row created above.
				entriesRow["Prenote"] = false;
				entriesRow["ACHBatchesID"] = -1;
				this.dataSetBatches1.ACHEntries.Rows.Add(entriesRow);
			}
			#endregion
		}

		#region GetSourceColumnIndex
		/// <summary>
		/// Field labels in position order, so the index of a label is the index of its match. Stays
		/// null until ImportColumns finds at least one line.
		/// </summary>
		private string[] _SourceColumns;

		/// <summary>
		/// Get the index of the column in the csv string
		/// </summary>
		/// <param name="strSourceColumn">The source string</param>
		/// <returns>The index of the column in the CSV</returns>
		private int GetSourceColumnIndex(string strSourceColumn)
		{
			// The match is exact and case-sensitive, and the first hit wins when a header repeats
			// a name. ImportRows treats -1 as an empty field.
			for (int i = 0; i < _SourceColumns.Length; i++)
			{
				if (strSourceColumn == _SourceColumns[i])
				{
					return i;
				}
			}

			return -1;
		}
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// ActiveTabChanged sets DialogResult to OK only on the last tab, where this button is
			// Finish. On other tabs it stays None and the button acts as Next.
			if (buttonOK.DialogResult == DialogResult.OK)
			{
				ImportRows();
			}
			else 
			{
				// The upper bound is never exceeded, because only the last tab has no next tab and
				// there the button is Finish.
				int intNewIndex = ultraTabControl1.SelectedTab.Index + 1;
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[intNewIndex];
			}
		}

		private void ImportAchTransactions_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Finish closes with OK only when ImportRows kept its batch row, i.e. the import worked.
			e.Cancel = DialogResult == DialogResult.OK && dataSetBatches1.ACHBatches.Rows.Count == 0;
		}

		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			// Back does nothing on the first tab.
			int intNewIndex = ultraTabControl1.SelectedTab.Index - 1;
			if (intNewIndex >= 0)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[intNewIndex];
			}
		}

		private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
		{
			// Each branch sets Back's visibility, the OK button's caption and its DialogResult,
			// and whether Enter presses it.
			if (e.Tab.Index == 0)
			{
				buttonBack.Hide();
				this.buttonOK.DialogResult = DialogResult.None;
				this.buttonOK.Text = ResourceManager.GetString("Next");
				this.AcceptButton = null;
			}
			else if (e.Tab.Index == ultraTabControl1.Tabs.Count - 1)
			{
				// The mapping is rebuilt on every entry to the last tab, so edits made on an
				// earlier visit are replaced.
				ImportColumns();
				buttonBack.Show();
				this.buttonOK.DialogResult = DialogResult.OK;
				this.AcceptButton = this.buttonOK;
				this.buttonOK.Text = ResourceManager.GetString("Finish");
			}
			else
			{
				buttonBack.Show();
				this.buttonOK.DialogResult = DialogResult.None;
				this.AcceptButton = null;
				this.buttonOK.Text = ResourceManager.GetString("Next");
			}
		}

		private void checkBoxFirstRowHasColNames_CheckedChanged(object sender, System.EventArgs e)
		{
			// Rebuilds the labels, so they switch between header text and Col1, Col2 and so on.
			ImportColumns();
		}

		private void ImportColumns()
		{
			// The value list is reset to just "<ignore>" before the early return, so an empty file
			// leaves no mapping rows and no source choices.
			this.dataSetImportColumns.Tables[0].Clear();

			#region values
			Infragistics.Win.ValueList valueList = this.ultraGridImportColumns.DisplayLayout.ValueLists["SourceColumns"];
			valueList.ValueListItems.Clear();
			valueList.ValueListItems.Add("<ignore>");

			if (this.dataSetImportRows.Tables[0].Rows.Count == 0)
				return;

			// Only the first line sets the number and names of the source fields.
			string sourceRow = (string) this.dataSetImportRows.Tables[0].Rows[0][0];
			int i = 1;
			MatchCollection matches = regexCSV.Matches(sourceRow + ",");
			_SourceColumns = new string[matches.Count];

		
			foreach(Match m in matches)
			{
				string strColumnLabel;
				if (checkBoxFirstRowHasColNames.Checked)
				{
					strColumnLabel = m.Result("${value}");
				}
				else 
				{
					// Generated labels number the fields from 1 in the order they appear.
					strColumnLabel = "Col" + i.ToString(CultureInfo.InvariantCulture);
				}
				valueList.ValueListItems.Add(strColumnLabel);
				_SourceColumns[i - 1] = strColumnLabel;
				i = i + 1;
			}
			#endregion

			#region popular my column grid

			// Limits SourceColumn cells to the labels in the value list.
			this.ultraGridImportColumns.DisplayLayout.Bands[0].Columns[0].ValueList = this.ultraGridImportColumns.DisplayLayout.ValueLists[0];
			#region DefaultValue

			// defaultValues lines up with addColumns by index. The space-stripped names must match
			// ACHEntries column names for ImportRows' assignments to work.
			string[] addColumns = {"Routing Number", "Account Number", "Name", "Individual ID", "Account Type", "Credit Amount", "Debit Amount"};
			string[] defaultValues = {"", "", "", "", "checking", "0", "0"};

			// Destination j is paired with source item i. i starts at 1 to skip "<ignore>" (at 0
			// when there is no source column), and once it passes the last item it becomes 0 and
			// stays there. For example, with 3 source columns, Routing Number, Account Number and
			// Name get Col1 to Col3, and the other four get "<ignore>" with their default values.
			i = valueList.ValueListItems.Count > 1 ? 1 : 0;
			for (int j = 0; j < addColumns.Length; j++)
			{
				DataRow newRow = this.dataSetImportColumns.Tables[0].NewRow();
				newRow[0] = valueList.ValueListItems[i].DisplayText;
				newRow[1] = addColumns[j];
				newRow[2] = defaultValues[j];
				this.dataSetImportColumns.Tables[0].Rows.Add(newRow);
				if (i != 0)
					i++;
				if (i >= valueList.ValueListItems.Count)
					i = 0;
			}
			#endregion
			#endregion
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Opens the same topic that F1 shows through helpProvider1.
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "/ACH_Entries/Importing.htm");
		}


	}
}
