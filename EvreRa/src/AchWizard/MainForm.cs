/*
 * Main form and entry point of a desktop tool that builds ACH files from batches and entries held
 * in a local SQL Server instance, then saves them to disk or uploads them over FTP. Go registers
 * the exception handlers, fills the static rule table, creates the single form and runs it. On
 * load the form makes sure the database is attached, fills its data sets and loads settings.
 * Toolbar and explorer-bar clicks are routed by key to the batch, client and edit actions.
 * RenderAchFile turns the selected batch rows and their entry rows into file text for both save
 * and send.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xheo.Licensing;



namespace EvreRa.AchWizard
{
	public partial class MainForm : System.Windows.Forms.Form, IUIElementDrawFilter 
	{
		[STAThread]
		static void Main (string[] args) {
			// Visual styles are enabled before any window is created, so that controls built later
			// pick them up.
			Application.EnableVisualStyles();
			Application.DoEvents();
			Go(args);
		}

		static void Go (string[] args) {
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UHHandler);
			Application.ThreadException += new ThreadExceptionEventHandler(ThreadExceptionHandler);
			try
			{
			InitializeStaticData();

			_Form = new MainForm();


			// Arguments are compared upper-cased with the invariant culture, so "-demo" and
			// "-Demo" also match; unknown arguments are ignored.
			foreach(string arg in args)
			{
				string argText = arg.ToUpper(CultureInfo.InvariantCulture);
				if (argText == "-DEMO")
					_Form.WindowState = FormWindowState.Normal;
			}


			// Run blocks until the form closes. A LicenseException from creating or running the
			// form is only written to trace output, and Main then returns without any message to
			// the user.
			Application.Run(_Form);
			}
			catch (System.ComponentModel.LicenseException ex)
			{
			Trace.Write(ex);
			}

		}

		/// <summary>
		/// Called once from Go before the form exists. Each rule is keyed by the same three-letter
		/// standard entry class code that is its first argument, giving nine classes in all.
		/// </summary>
		public static void InitializeStaticData()
		{
				_NachaRules.Add("ARC", new NachaRule ("ARC",2500,false,false,true,false));
				_NachaRules.Add("CCD", new NachaRule ("CCD",999999999,true,true,true,false));
				_NachaRules.Add("CIE", new NachaRule ("CIE",2500,true,true,false,false));
				_NachaRules.Add("POP", new NachaRule ("POP",2500,false,false,true,false));
				_NachaRules.Add("PPD", new NachaRule ("PPD",2500,true,true,true,false));
				_NachaRules.Add("RCK", new NachaRule ("RCK",2500,false,false,true,true));
				_NachaRules.Add("TEL", new NachaRule ("TEL",2500,false,false,true,false));
				_NachaRules.Add("TRC", new NachaRule ("TRC",2500,false,false,true,false));
				_NachaRules.Add("WEB", new NachaRule ("WEB",999999999,true,false,true,false));
		}

		/// <summary>
		/// Opens the form's shared connection for one scalar lookup and closes it both on the
		/// normal path and in finally. A name longer than iMaxLength is cut, e.g. a 40-character
		/// name with iMaxLength 30 keeps the first 30 characters.
		/// </summary>
		public string GetBankNameFromRoutingNumber(int iRoutingNumber, int iMaxLength)
		{
			try
			{
				sqlConnection1.Open();
				SqlCommand cmd = sqlConnection1.CreateCommand();
				cmd.CommandText = "SELECT BankName FROM Banks WHERE RoutingNumber=@RoutingNumber";
				cmd.Parameters.Add("@RoutingNumber",iRoutingNumber);
				string result;
				result = (string)cmd.ExecuteScalar();
				sqlConnection1.Close();
				if (result.Length > iMaxLength)
					result = result.Substring(0,iMaxLength);
				return result;
			}
			catch (Exception)
			{
			}
			finally
			{
				sqlConnection1.Close();
			}
			// The fallback is an empty string when invalid routing numbers are to be ignored,
			// otherwise null, so a caller can tell the two modes apart.
			if (_Settings.IgnoreInvalidRoutingNumbers == true)
				return "";
			else
				return null;


		}


		/// <summary>
		/// Returns the instance that Go created; it is null before Go has run.
		/// </summary>
		static public MainForm GetMainForm
		{
			get
			{
				return (MainForm)_Form;
			}
		}

		static public string HelpNamespacePath
		{
			get
			{
				return CurrentDirectory + "achwizard.chm";
			}
		}

		/// <summary>
		/// Cuts the executing assembly's full path after its last backslash, e.g. D:\Tools\App.exe
		/// gives D:\Tools\ with the trailing backslash kept, so callers can append a file name
		/// directly.
		/// </summary>
		static public string CurrentDirectory
		{
			get
			{
				string currentDirectory = System.Reflection.Assembly.GetExecutingAssembly().Location;
				currentDirectory = currentDirectory.Substring(0,currentDirectory.LastIndexOf("\\") + 1);
				return currentDirectory;

			}
		}

		/// <summary>
		/// Uses Windows integrated security against the instance named EVRERA on the local machine
		/// and selects the achwizard catalog. FileDbBackup and VerifyDB build the same string
		/// without a catalog, because they must connect before that database is known to be
		/// attached.
		/// </summary>
		static public string DBConnectionString
		{
			get
			{
				return
				"packet size=4096;trusted_connection=yes;integrated security=SSPI;data source=\"" + Environment.MachineName + "\\EVRERA\";persist security info=False;initial catalog=achwizard";
			}
		}

		/// <summary>
		/// Receives exceptions that escape UI event handlers, such as the one ValidateAchSettings
		/// throws, and shows only the message text with the localized error caption.
		/// </summary>
		static void ThreadExceptionHandler(object sender , ThreadExceptionEventArgs args)
		{
			Exception ex = args.Exception;
			MessageBox.Show(ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		static void UHHandler(object sender, UnhandledExceptionEventArgs args)
		{
			Exception ex = (Exception)args.ExceptionObject;
		}

		/// <summary>
		/// Handles the explorer-bar subset of the toolbar actions below with the same keys; any
		/// other key does nothing.
		/// </summary>
		private void ultraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			switch(e.Item.Key)
			{
				case "ACHBatchNew":
					AchBatchNew();
					break;
				case "ACHBatchSave":
					AchBatchSave();
					break;
				case "ACHBatchSend":
					AchBatchSend();
					break;
				case "ACHBatchReverse":
					AchBatchReverse();
					break;
				case "ClientNew":
					ClientNew();
					break;
				case "ClientImportQuickBooks":
					ClientImportQuickBooks();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Dispatches on the tool key. FileSaveAs and FileBatchSend reuse the batch save and send
		/// actions, and the buy and support entries open a web page in the default browser. Keys
		/// not listed are ignored.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch( e.Tool.Key )
			{
				case "ACHBatchNew":
					AchBatchNew();
					break;
				case "ACHBatchNewEntry":
					AchBatchNewEntry();
					break;
				case "ACHBatchDeleteEntry":
					AchBatchDeleteEntry();
					break;
				case "ACHBatchDelete":
					AchBatchDelete();
					break;
				case "ACHBatchReverse":
					AchBatchReverse();
					break;
				case "ACHBatchImportEntries":
					AchBatchImportEntries();
					break;
				case "ACHBatchAddRecurringTransactions":
					AchBatchAddRecurringTransactions();
					break;
				case "ClientNew":
					ClientNew();
					break;
				case "ClientNewBankAccount":
					ClientNewBankAccount();
					break;
				case "ClientDelete":
					ClientDelete();
					break;
				case "ClientDeleteBankAccount":
					ClientDeleteBankAccount();
					break;
				case "ClientImportQuickBooks":
					ClientImportQuickBooks();
					break;
				case "FileSaveAs":
					AchBatchSave();
					break;
				case "FileBatchSend":
					AchBatchSend();
					break;
				case "FileExit":
					this.Close();
					break;
				case "FileDbBackup":
					FileDbBackup();
					break;
				case "EditPreferences":
					menuItemPreferences();
					break;
				case "EditSetupWizard":
					menuItemSetupWizard();
					break;
				case "EditCut":
					menuItemCut();
					break;
				case "EditCopy":
					menuItemCopy();
					break;
				case "EditPaste":
					menuItemPaste();
					break;
				case "EditDelete":
					menuItemDelete();
					break;
				case "ViewCommonTasks":
					ViewCommonTasks();
					break;
				case "ToolsUpdateABADatabase":
					ToolsUpdateABADatabase();
					break;
				case "HelpAbout":
					this.About();
					break;
				case "HelpBuyNow":
					System.Diagnostics.Process.Start("http://www.achvendor.example/achwizard/order.htm");
					break;
				case "HelpSupport":
					System.Diagnostics.Process.Start("http://www.achvendor.example/contact-tech.htm");
					break;
				case "HelpHelp":
					Help.ShowHelp(this,helpProvider1.HelpNamespace);
					break;
				case "RecurringTransactionsNew":
					RecurringTransactionsNew();
					break;
			}
		}

		void ToolsUpdateABADatabase()
		{
			// Asks for confirmation first; only Yes opens the modal update dialog.
			DialogResult result = MessageBox.Show(this,"Updating the ABA database can be time consuming.  Are you sure?","Update ABA Database", MessageBoxButtons.YesNo);
			if (result == DialogResult.Yes)
			{
				UpdateABA updateABA = new UpdateABA();
				updateABA.ShowDialog(this);
			}
		}

		void About()
		{
			About about = new About();
			about.ShowDialog(this);
		}

		/// <summary>
		/// With an application theme active, the caption fore colors of the three grids are set to
		/// Color.Empty so that the theme's default color is drawn instead of a fixed one.
		/// </summary>
		void SetupThemes()
		{
			if (Infragistics.Win.XPThemes.IsAppThemeActive == true)
			{
				this.ultraGridBatches.DisplayLayout.Appearances["DefaultCaption"].ForeColor = Color.Empty;
				this.ultraGridClients.DisplayLayout.Appearances["DefaultCaption"].ForeColor = Color.Empty;
				this.ultraGridRecurring.DisplayLayout.Appearances["DefaultCaption"].ForeColor = Color.Empty;
			}

		}

		/// <summary>
		/// The order matters: VerifyDB attaches the database if needed, the connection string is
		/// set, summaries are added to the grid layout, then the data sets are filled and settings
		/// loaded. Menu state is updated only after the data is present.
		/// </summary>
		void OnLoad(object sender, System.EventArgs e)
		{
			SetupThemes();
			VerifyDB();
			sqlConnection1.ConnectionString = MainForm.DBConnectionString;
			SetupSummaries();
			sqlDataAdapterBatches.Fill(this.dataSetBatchesEntries);
			sqlDataAdapterEntries.Fill(this.dataSetBatchesEntries);
			sqlDataAdapterClients.Fill(this.dataSetClientsAccounts);
			sqlDataAdapterAccounts.Fill(this.dataSetClientsAccounts);
			sqlDataAdapterRecurring.Fill(this.dataSetRecurring);
			_Settings.Load();

			// The buy entry is hidden by default and shown only when the license is a trial
			// license.
			this.ultraToolbarsManager1.Tools["HelpBuyNow"].SharedProps.Visible = false;
			ExtendedLicense license = this._license as ExtendedLicense;
			if (license.IsTrial == true)
			{
				this.ultraToolbarsManager1.Tools["HelpBuyNow"].SharedProps.Visible = true;
			}


			UpdateMenuEnabled();
			timerOnLoad.Enabled = true;
		}

		/// <summary>
		/// Connects to the server without a catalog and runs BACKUP DATABASE to the path picked in
		/// the dialog, passed as a parameter. The connection is closed in finally, and any failure,
		/// including a failed connect, is shown as a message box.
		/// </summary>
		void FileDbBackup()
		{
			SqlConnection cn = new SqlConnection();
			try
			{
				cn.ConnectionString =
					"packet size=4096;trusted_connection=yes;integrated security=SSPI;data source=\"" + Environment.MachineName + "\\EVRERA\";persist security info=False";


				cn.Open();
				try
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.AddExtension = true;
					saveFileDialog.CheckFileExists = false;
					saveFileDialog.FileName = "achwizard.bak";
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						SqlCommand cmd = cn.CreateCommand();
						cmd.CommandText = "BACKUP DATABASE achwizard TO DISK = @BackupPath";
						cmd.Parameters.Add("@BackupPath",saveFileDialog.FileName);
						cmd.CommandType = CommandType.Text;
						cmd.ExecuteNonQuery();
					}
				}
				finally
				{
					cn.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Tries to switch to the achwizard database. If that fails, the database file is attached
		/// from the fixed data directory of the EVRERA instance. Errors from connecting or
		/// attaching are swallowed, so a failure here only appears later when the adapters fill.
		/// </summary>
		void VerifyDB()
		{
			SqlConnection cn = new SqlConnection();
			try
			{
				cn.ConnectionString =
					"packet size=4096;trusted_connection=yes;integrated security=SSPI;data source=\"" + Environment.MachineName + "\\EVRERA\";persist security info=False";


				cn.Open();
				try
				{
					try
					{
						cn.ChangeDatabase("achwizard");
					}
					catch (Exception)
					{
						SqlCommand cmd = cn.CreateCommand();
						cmd.CommandText = "sp_attach_single_file_db @dbname='achwizard', @physname='C:\\Program Files\\Microsoft SQL Server\\MSSQL$EVRERA\\Data\\achwizard_data.mdf'";
						cmd.CommandType = CommandType.Text;
						cmd.ExecuteNonQuery();
					}
				}
				finally
				{
					cn.Close();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Band 1 is the entry band under the batches. Its credit and debit columns get sum rows
		/// formatted as currency and right-aligned in a footer captioned "Summary of Amounts".
		/// </summary>
		void SetupSummaries()
		{
			UltraGridBand oBand = this.ultraGridBatches.DisplayLayout.Bands[1];
			SummarySettings oSummary = oBand.Summaries.Add("CreditAmountSum", SummaryType.Sum, oBand.Columns["CreditAmount"]);
			oSummary.DisplayFormat = "{0:C}";
			oSummary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			oSummary = oBand.Summaries.Add("DebitAmountSum", SummaryType.Sum, oBand.Columns["DebitAmount"]);
			oSummary.DisplayFormat = "{0:C}";
			oSummary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			oBand.SummaryFooterCaption = "Summary of Amounts";

		}

		/// <summary>
		/// The cut, copy, paste and delete handlers act only on the focused control, and only when
		/// it is a text box; with nothing focused they return at once.
		/// </summary>
		void menuItemCut()
		{
			Control cntrl = this.ActiveControl;
			if (cntrl == null)
				return;
			if (cntrl is TextBoxBase)
			{
				TextBoxBase txt = (TextBoxBase)this.ActiveControl;
				txt.Cut();
			}
		}

		void menuItemCopy()
		{
			Control cntrl = this.ActiveControl;
			if (cntrl == null)
				return;
			if (cntrl is TextBoxBase)
			{
				TextBoxBase txt = (TextBoxBase)this.ActiveControl;
				txt.Copy();
			}
		}

		void menuItemPaste()
		{
			Control cntrl = this.ActiveControl;
			if (cntrl == null)
				return;
			if (cntrl is TextBoxBase)
			{
				TextBoxBase txt = (TextBoxBase)this.ActiveControl;
				txt.Paste();
			}
		}

		/// <summary>
		/// Delete clears the selected text in a text box, or deletes the selected rows when the
		/// focused control is a grid.
		/// </summary>
		void menuItemDelete()
		{
			Control cntrl = this.ActiveControl;
			if (cntrl == null)
				return;
			if (cntrl is TextBoxBase)
			{
				TextBoxBase txt = (TextBoxBase)this.ActiveControl;
				txt.SelectedText = "";
			}
			else if (cntrl is UltraGrid)
			{
				UltraGrid ultragrid = (UltraGrid)this.ActiveControl;
				ultragrid.DeleteSelectedRows(true);
			}
		}

		[CLSCompliant(false)]
		public EvreRa.Ach.EntryDetail.TransactionCodes TransactionCodeFromAmount(AccountType accountType, Decimal creditAmount, Decimal debitAmount)
		{
			// Starts as CreditToChecking, so when both amounts are zero or less, or the account type
			// is unmatched, a checking credit code is returned. A positive credit amount wins over
			// a positive debit amount.
			EvreRa.Ach.EntryDetail.TransactionCodes transactionCode = EvreRa.Ach.EntryDetail.TransactionCodes.CreditToChecking;
			if (creditAmount > 0)
			{
				switch(accountType)
				{
					case AccountType.Checking:
						transactionCode = EvreRa.Ach.EntryDetail.TransactionCodes.CreditToChecking;
						break;
					case AccountType.Savings:
						transactionCode = EvreRa.Ach.EntryDetail.TransactionCodes.CreditToSavings;
						break;
					case AccountType.GeneralLedger:
						transactionCode = EvreRa.Ach.EntryDetail.TransactionCodes.CreditToGeneralLedger;
						break;
				}
			}
			else if (debitAmount > 0)
			{
				switch(accountType)
				{
					case AccountType.Checking:
						transactionCode = EvreRa.Ach.EntryDetail.TransactionCodes.DebitToChecking;
						break;
					case AccountType.Savings:
						transactionCode = EvreRa.Ach.EntryDetail.TransactionCodes.DebitToSavings;
						break;
					case AccountType.GeneralLedger:
						transactionCode = EvreRa.Ach.EntryDetail.TransactionCodes.DebitToGeneralLedger;
						break;
				}
			}
			return transactionCode;
		}


		/// <summary>
		/// Every setting is checked before reacting, and -1 or null mark an unset value. On any gap
		/// a message is shown and then an exception is thrown, which stops RenderAchFile before it
		/// builds anything.
		/// </summary>
		void ValidateAchSettings()
		{
			bool invalid = false;
			if (_Settings.OriginRoutingNumber == -1)
				invalid = true;
			if (_Settings.OriginNameText == null)
				invalid = true;
			if (_Settings.DestinationRoutingNumber == -1)
				invalid = true;
			if (_Settings.DestinationNameText == null)
				invalid = true;
			if (_Settings.CompanyEin == -1)
				invalid = true;
			if (_Settings.CompanyNameText == null)
				invalid = true;
			if (_Settings.BankNameText == null)
				invalid = true;
			if (_Settings.BankRoutingNumber == -1)
				invalid = true;
			if (_Settings.AccountNumber == null)
				invalid = true;

			if (invalid == true)
			{
				MessageBox.Show(this,ResourceManager.GetString("ACHCompanySettings"),ResourceManager.GetString("Error"),MessageBoxButtons.OK,MessageBoxIcon.Error);
				throw new ApplicationException("ACH and Company settings not valid.");
			}
		}

		/// <summary>
		/// Builds one file header from the settings and one batch for each selected row in the
		/// batch band. Batch numbers count up from 1 over the batch rows only, while entry sequence
		/// numbers restart at 1 in every batch. The text is produced by ReadString, with or without
		/// CRLF line ends according to settings.
		/// </summary>
		string RenderAchFile()
		{
			ValidateAchSettings();

			EvreRa.Ach.AchFile ach = new EvreRa.Ach.AchFile();
			ach.FileIDModifier = 'A';
			ach.FileCreationDateTime = DateTime.Now;
			ach.ImmediateOrigin = _Settings.OriginRoutingNumber;
			ach.ImmediateOriginName = _Settings.OriginNameText;
			ach.ImmeidateDestination = _Settings.DestinationRoutingNumber;
			ach.ImmediateDestinationName = _Settings.DestinationNameText;
			int batchNumber = 1;
			foreach(UltraGridRow rowBatch in this.ultraGridBatches.Selected.Rows)
			{
				// Selected entry rows are no batches and are skipped.
				if (rowBatch.Band.Key != "ACHBatches")
					continue;
				bool debit = false;
				bool credit = false;
				EvreRa.Ach.Batch batch = new EvreRa.Ach.Batch();
				batch.BatchNumber = batchNumber++;
				batch.AchStandardEntryClass = (string)rowBatch.Cells["StandardEntryClass"].Value;
				// The descriptive date is optional and is set only when the cell really holds a
				// DateTime; the discretionary data becomes null when the cell holds no string.
				if (rowBatch.Cells["DescriptiveDate"].Value is DateTime)
					batch.CompanyDescriptiveDate = (DateTime)rowBatch.Cells["DescriptiveDate"].Value;
				batch.EffectiveEntryDate = (DateTime)rowBatch.Cells["EffectiveDate"].Value;
				batch.EntryDescription = (string)rowBatch.Cells["Description"].Value;
				batch.CompanyDiscretionaryData = rowBatch.Cells["DiscretionaryData"].Value as string;
				batch.CompanyTaxID = _Settings.CompanyEin;
				batch.CompanyName = _Settings.CompanyNameText;
				batch.TransitRoutingNumber = _Settings.BankRoutingNumber;
				int entrySequenceNumber = 1;
				foreach(UltraGridRow rowEntry in rowBatch.ChildBands[0].Rows)
				{
					EvreRa.Ach.EntryDetail entry = new EvreRa.Ach.EntryDetail();
					entry.Name = (string)rowEntry.Cells["Name"].Value;
					entry.IndividualIDNumber_CheckSerialNo = (string)rowEntry.Cells["IndividualID"].Value;
					entry.RDFIAccountNumber = (string)rowEntry.Cells["AccountNumber"].Value;
					// An entry counts as a credit only when its credit amount is above zero; any
					// other entry, even one whose debit amount is also zero, marks the batch as
					// having debits.
					if ((decimal)rowEntry.Cells["CreditAmount"].Value > 0)
					{
						credit = true;
						entry.TransactionAmount = (decimal)rowEntry.Cells["CreditAmount"].Value;
					}
					else
					{
						debit = true;
						entry.TransactionAmount = (decimal)rowEntry.Cells["DebitAmount"].Value;
					}
					entry.TransactionCode = TransactionCodeFromAmount((AccountType)rowEntry.Cells["AccountType"].Value,(decimal)rowEntry.Cells["CreditAmount"].Value,(decimal)rowEntry.Cells["DebitAmount"].Value);
					entry.Prenote = (bool)rowEntry.Cells["Prenote"].Value;
					// The entry's routing number is split into its last digit and the rest, e.g.
					// 123456789 gives check digit 9 and RDFI number 12345678. Because it is stored
					// as an int, a leading zero is lost first: 011000015 becomes 11000015, giving
					// 5 and 1100001.
					int routingNumber = (int)rowEntry.Cells["RoutingNumber"].Value;
					string s = routingNumber.ToString(CultureInfo.InvariantCulture);
					int checkDigit = Convert.ToInt32(s.Substring(s.Length-1,1),CultureInfo.InvariantCulture);
					routingNumber = Convert.ToInt32(s.Substring(0,s.Length-1),CultureInfo.InvariantCulture);
					entry.TransitRoutingNumberCheckDigit = checkDigit;
					entry.TransitRoutingNumberRDFI = routingNumber;
					// The trace prefix uses the batch's bank routing number from settings, not the
					// entry's routing number, with its last digit dropped in the same way.
					s = batch.TransitRoutingNumber.ToString(CultureInfo.InvariantCulture);
					routingNumber = Convert.ToInt32(s.Substring(0,s.Length-1),CultureInfo.InvariantCulture);
					entry.TraceNumber = routingNumber;
					// Trace = bank routing number without its check digit, times 10,000,000,
					// plus the entry's sequence in the batch. For example, 12345678 * 10000000 + 3
					// gives 123456780000003. The 8-digit prefix and 7-digit suffix make 15 digits,
					// which overflows Int32 unless TraceNumber is a wider type.
					entry.TraceNumber *= 10000000; // shift digits 7 over so the entry number portion is appended at the end.
					entry.TraceNumber+= entrySequenceNumber;
					entrySequenceNumber++;

					// A non-empty addenda cell adds exactly one addenda record to the entry; an
					// empty one adds none.
					string addenda = (string)rowEntry.Cells["Addenda"].Value;
					if (addenda.Length > 0)
					{
						EvreRa.Ach.AddendaRecord addRec = new EvreRa.Ach.AddendaRecord();
						addRec.AddendaText = addenda;
						entry.AddendaRecords.Add(addRec);
					}
					batch.EntryDetails.Add(entry);
				}

				// The service class code follows from the two flags. A batch with no entry rows
				// sets neither flag, so its code stays at whatever the Batch type starts with.
				if ((credit == true) && (debit == true))
					batch.AchServiceClassCode = EvreRa.Ach.Batch.AchServiceClassCodes.MixedDebitsAndCredits;
				else if ((credit == true) && (debit == false))
					batch.AchServiceClassCode = EvreRa.Ach.Batch.AchServiceClassCodes.CreditsOnly;
				else if ((credit == false) && (debit == true))
					batch.AchServiceClassCode = EvreRa.Ach.Batch.AchServiceClassCodes.DebitsOnly;

				ach.Batches.Add(batch);
			}
			return ach.ReadString(_Settings.AddCRLF);
		}

		/// <summary>
		/// Needs at least one selected row. The ACH text is built before the dialog opens, so
		/// invalid settings stop the save before any file is chosen. The default folder is ACH
		/// Wizard under My Documents, and an existing file is overwritten.
		/// </summary>
		void AchBatchSave()
		{
			if (this.ultraGridBatches.Selected.Rows.Count == 0)
			{
				MessageBox.Show(this,ResourceManager.GetString("SelectACHRowsToSave"),ResourceManager.GetString("Warning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			string sachData = RenderAchFile();

			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.DefaultExt = "ach";
			saveFileDialog.Filter = "ACH files (*.ach)|*.ach|All files (*.*)|*.*";
			saveFileDialog.AddExtension = true;
			saveFileDialog.CheckFileExists = false;
			saveFileDialog.FileName = "Unnamed.ach";
			saveFileDialog.InitialDirectory = MyDocuments();
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.Title = "Save ACH File...";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				using (StreamWriter stream = new StreamWriter(saveFileDialog.FileName,false))
				{
					stream.Write(sachData);
					stream.Close();
				}
			}
		}

		/// <summary>
		/// Builds the same text as a save, encodes it with the system's default ANSI code page and
		/// uploads it over FTP in passive or active mode, after changing to the remote path if one
		/// is set.
		/// </summary>
		void AchBatchSend()
		{
			if (this.ultraGridBatches.Selected.Rows.Count == 0)
			{
				// At least one batch must be selected before sending, because RenderAchFile builds
				// one batch per selected batch row.
				MessageBox.Show(this,ResourceManager.GetString("SelectACHRowsToSend"),ResourceManager.GetString("Warning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			string sachData = RenderAchFile();

			byte[] buffer = System.Text.Encoding.Default.GetBytes(sachData);

			try
			{
				EvreRa.AchWizard.FTPClient ftpClient = new EvreRa.AchWizard.FTPClient(_Settings.FtpHostName,_Settings.FtpPort);
				if (_Settings.FtpPassiveMode == true)
					ftpClient.ConnectMode = EvreRa.AchWizard.FTPConnectMode.PASV;
				else
					ftpClient.ConnectMode = EvreRa.AchWizard.FTPConnectMode.ACTIVE;
				ftpClient.Login(_Settings.FtpUsername,_Settings.FtpPassword);
				if (_Settings.FtpRemotePath.Length>0)
					ftpClient.Chdir(_Settings.FtpRemotePath);
				// The upload always uses the remote name file.ach. Transmit dates are stamped only
				// on selected batch rows and only after Put returns, so a failed upload leaves
				// them unchanged and shows the error instead.
				ftpClient.Put(buffer,"file.ach");
				foreach(UltraGridRow row in this.ultraGridBatches.Selected.Rows)
				{
					if (row.Band.Key == "ACHBatches")
						row.Cells["TransmitDate"].Value = DateTime.Now;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this,ex.Message,"FTP Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Creates the ACH Wizard folder under the personal documents folder when it is missing,
		/// and returns its path with a trailing backslash.
		/// </summary>
		static public string MyDocuments()
		{
			string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
			documentsPath += "ACH Wizard";
			if (!Directory.Exists(documentsPath))
			{
				Directory.CreateDirectory(documentsPath);
			}

			return documentsPath + "\\";
		}



		/// <summary>
		/// Switches to the batches tab and, after the dialog is confirmed, adds a new batch row and
		/// writes it with the adapter. Suspend and Resume are paired through finally, so Resume
		/// runs even when the update throws. The ID is read after Update, so the new row has to
		/// hold its key by then. Entries are then added for the new batch, and the last grid row is
		/// expanded, on the assumption that the new batch is listed last.
		/// </summary>
		void AchBatchNew()
		{
			ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["ACH Batches"];
			AchFileDlg achFileDialog = new AchFileDlg();
			if (achFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				AchBatchSuspend();
				int batchId;
				try
				{
					DataSetBatches.ACHBatchesRow row = this.dataSetBatchesEntries.ACHBatches.NewACHBatchesRow();
					row.StandardEntryClass = achFileDialog.AchStandardEntryClass;
					row.Description = achFileDialog.Description;
	                row.DiscretionaryData = achFileDialog.DiscretionaryData;
	                row.EffectiveDate = achFileDialog.EffectiveEntryDate;
					row.CreateDate = DateTime.Now;
					// The descriptive date is optional; when the dialog gives none, the cell is
					// left unset rather than given a default.
					if (achFileDialog.CompanyDescriptiveDate != null)
						row.DescriptiveDate = (DateTime)achFileDialog.CompanyDescriptiveDate;
					this.dataSetBatchesEntries.ACHBatches.AddACHBatchesRow(row);
					sqlDataAdapterBatches.Update(this.dataSetBatchesEntries);
					batchId = (int)row["ID"];
				}
				finally
				{
					AchBatchResume();
				}
				AchBatchNewEntry(batchId,achFileDialog.AchStandardEntryClass);

				this.ultraGridBatches.Rows[this.ultraGridBatches.Rows.Count-1].ExpandAll();

			}

		}

		/// <summary>
		/// Returns quietly after VerifyAchBatchSelected reports no usable selection, passing it the
		/// message key to show. Otherwise the first selected row supplies the batch ID and entry
		/// class, and the row is expanded only when the overload reports that it added at least one
		/// entry.
		/// </summary>
		void AchBatchNewEntry()
		{
			if (VerifyAchBatchSelected("SelectACHRowToAddEntries") == false)
				return;

			UltraGridRow topRow = this.ultraGridBatches.Selected.Rows[0];
			string standardEntryClass = (string)topRow.Cells["StandardEntryClass"].Value;
			int batchId = (int)topRow.Cells["ID"].Value;

			if (AchBatchNewEntry(batchId, standardEntryClass) > 0)
			{
				this.ultraGridBatches.Selected.Rows[0].ExpandAll();
			}
		}
	}
}
