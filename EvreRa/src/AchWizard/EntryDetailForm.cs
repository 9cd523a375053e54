/*
 * A modal dialog that collects one ACH entry: payee name, ID, routing and account numbers, amount,
 * addenda text, account type, credit or debit, and a prenote flag. Each key field checks itself on
 * Validating, and OK runs the same checks again through ValidateForm; the result goes into
 * _IsValid, which the Closing handler reads to keep the form open when a check failed. The
 * routing-number check also looks up the bank name through MainForm and shows it in the bank name
 * box. Callers assign NachaRule before showing the form to relabel or lock fields, then read the
 * public properties after an OK result. The amount editor drops down a calculator that is filled
 * from the editor's value and writes back to it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors.UltraWinCalc;
using Infragistics.Win;

namespace EvreRa.AchWizard
{
	public class EntryDetailForm : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor textBoxAmount;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxRoutingNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxAccountNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxID;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionAccounts;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionCreditDebit;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxPrenote;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator ultraCalculator1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxBankName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxAddendaRecord;
		private Infragistics.Win.Misc.UltraLabel labelID;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		/// <summary>
		/// Stored by the NachaRule setter, which is the only code here that reads it.
		/// </summary>
		private NachaRule _NachaRule;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Starts false. OK sets it from ValidateForm, Cancel sets it to true, and
		/// EntryDetailForm_Closing reads it.
		/// </summary>
		private bool _IsValid = false;

		public EntryDetailForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This replaces the designer's "achwizard.chm", so it has to come after
			// InitializeComponent. buttonHelp_Click opens whatever path is stored here.
			helpProvider1.HelpNamespace = MainForm.HelpNamespacePath;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the error provider and the help provider created in
			// InitializeComponent.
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
			Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance editorButtonAppearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EntryDetailForm));
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance optionSetAppearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance optionSetAppearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			this.ultraCalculator1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator();
			this.textBoxAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.textBoxRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.textBoxAddendaRecord = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textBoxAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textBoxName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textBoxID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraOptionAccounts = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraOptionCreditDebit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.checkBoxPrenote = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.labelID = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.components = new System.ComponentModel.Container();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.components.Add(this.helpProvider1);
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.textBoxAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionCreditDebit)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraCalculator1
			// 
			this.ultraCalculator1.Location = new System.Drawing.Point(216, 152);
			this.ultraCalculator1.Name = "ultraCalculator1";
			this.ultraCalculator1.Size = new System.Drawing.Size(184, 160);
			this.ultraCalculator1.TabIndex = 23;
			this.ultraCalculator1.Text = "0.";
			this.ultraCalculator1.Visible = false;
			this.ultraCalculator1.AfterButtonClicked += new CalculatorButtonEventHandler(this.ultraCalculator1_AfterButtonClicked);
			// 
			// textBoxAmount
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxAmount.Appearance = appearance1;
			dropDownEditorButton1.Control = this.ultraCalculator1;
			this.textBoxAmount.ButtonsRight.Add(dropDownEditorButton1);
			this.textBoxAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxAmount, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxAmount, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxAmount.Location = new System.Drawing.Point(184, 128);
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
			this.textBoxAmount.TabIndex = 10;
			this.textBoxAmount.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.textBoxAmount_AfterEditorButtonCloseUp);
			this.textBoxAmount.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.textBoxAmount_BeforeEditorButtonDropDown);
			// 
			// textBoxRoutingNumber
			// 
			appearance11.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxRoutingNumber.Appearance = appearance11;
			this.textBoxRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.textBoxRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
			this.helpProvider1.SetHelpKeyword(this.textBoxRoutingNumber, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxRoutingNumber.InputMask = "#########";
			this.textBoxRoutingNumber.Location = new System.Drawing.Point(184, 56);
			this.textBoxRoutingNumber.Name = "textBoxRoutingNumber";
			this.textBoxRoutingNumber.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxRoutingNumber, true);
			this.textBoxRoutingNumber.Size = new System.Drawing.Size(216, 20);
			this.textBoxRoutingNumber.TabIndex = 5;
			this.textBoxRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRoutingNumber_Validating);
			// 
			// textBoxAddendaRecord
			// 
			appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxAddendaRecord.Appearance = appearance12;
			this.textBoxAddendaRecord.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxAddendaRecord.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxAddendaRecord, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxAddendaRecord, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxAddendaRecord.Location = new System.Drawing.Point(184, 152);
			this.textBoxAddendaRecord.MaxLength = 80;
			this.textBoxAddendaRecord.Name = "textBoxAddendaRecord";
			this.helpProvider1.SetShowHelp(this.textBoxAddendaRecord, true);
			this.textBoxAddendaRecord.Size = new System.Drawing.Size(216, 21);
			this.textBoxAddendaRecord.TabIndex = 11;
			// 
			// textBoxAccountNumber
			// 
			appearance13.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxAccountNumber.Appearance = appearance13;
			this.textBoxAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxAccountNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxAccountNumber, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxAccountNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxAccountNumber.Location = new System.Drawing.Point(184, 104);
			this.textBoxAccountNumber.MaxLength = 17;
			this.textBoxAccountNumber.Name = "textBoxAccountNumber";
			this.helpProvider1.SetShowHelp(this.textBoxAccountNumber, true);
			this.textBoxAccountNumber.Size = new System.Drawing.Size(216, 21);
			this.textBoxAccountNumber.TabIndex = 9;
			this.textBoxAccountNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAccountNumber_Validating);
			// 
			// textBoxName
			// 
			appearance23.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxName.Appearance = appearance23;
			editorButtonAppearance1.Image = ((object)(resources.GetObject("appearance6.Image")));
			editorButton2.Appearance = editorButtonAppearance1;
			editorButton2.Text = "";
			this.textBoxName.ButtonsRight.Add(editorButton2);
			this.textBoxName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxName, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxName.Location = new System.Drawing.Point(184, 8);
			this.textBoxName.MaxLength = 22;
			this.textBoxName.Name = "textBoxName";
			this.helpProvider1.SetShowHelp(this.textBoxName, true);
			this.textBoxName.Size = new System.Drawing.Size(216, 21);
			this.textBoxName.TabIndex = 1;
			this.textBoxName.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.textBoxName_EditorButtonClick);
			this.textBoxName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxName_Validating);
			// 
			// textBoxID
			// 
			appearance14.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxID.Appearance = appearance14;
			this.textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxID, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxID, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxID.Location = new System.Drawing.Point(184, 32);
			this.textBoxID.MaxLength = 15;
			this.textBoxID.Name = "textBoxID";
			this.helpProvider1.SetShowHelp(this.textBoxID, true);
			this.textBoxID.Size = new System.Drawing.Size(216, 21);
			this.textBoxID.TabIndex = 3;
			// 
			// ultraOptionAccounts
			// 
			this.ultraOptionAccounts.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this.ultraOptionAccounts.CheckedIndex = 0;
			this.helpProvider1.SetHelpKeyword(this.ultraOptionAccounts, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraOptionAccounts, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraOptionAccounts.ItemAppearance = optionSetAppearance1;
			valueListItem1.DataValue = 1;
			valueListItem1.DisplayText = "Checking";
			valueListItem2.DataValue = 2;
			valueListItem2.DisplayText = "Savings";
			valueListItem3.DataValue = 3;
			valueListItem3.DisplayText = "General Ledger";
			this.ultraOptionAccounts.Items.Add(valueListItem1);
			this.ultraOptionAccounts.Items.Add(valueListItem2);
			this.ultraOptionAccounts.Items.Add(valueListItem3);
			this.ultraOptionAccounts.Location = new System.Drawing.Point(424, 48);
			this.ultraOptionAccounts.Name = "ultraOptionAccounts";
			this.helpProvider1.SetShowHelp(this.ultraOptionAccounts, true);
			this.ultraOptionAccounts.Size = new System.Drawing.Size(112, 48);
			this.ultraOptionAccounts.TabIndex = 13;
			this.ultraOptionAccounts.TextIndentation = 5;
			// 
			// ultraOptionCreditDebit
			// 
			this.ultraOptionCreditDebit.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this.ultraOptionCreditDebit.CheckedIndex = 0;
			this.helpProvider1.SetHelpKeyword(this.ultraOptionCreditDebit, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraOptionCreditDebit, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraOptionCreditDebit.ItemAppearance = optionSetAppearance2;
			valueListItem4.DataValue = 0;
			valueListItem4.DisplayText = "Credit";
			valueListItem5.DataValue = 1;
			valueListItem5.DisplayText = "Debit";
			this.ultraOptionCreditDebit.Items.Add(valueListItem4);
			this.ultraOptionCreditDebit.Items.Add(valueListItem5);
			this.ultraOptionCreditDebit.Location = new System.Drawing.Point(424, 8);
			this.ultraOptionCreditDebit.Name = "ultraOptionCreditDebit";
			this.helpProvider1.SetShowHelp(this.ultraOptionCreditDebit, true);
			this.ultraOptionCreditDebit.Size = new System.Drawing.Size(112, 32);
			this.ultraOptionCreditDebit.TabIndex = 12;
			this.ultraOptionCreditDebit.Text = "Credit";
			this.ultraOptionCreditDebit.TextIndentation = 5;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 184);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(528, 3);
			this.ultraLabel1.TabIndex = 22;
			this.ultraLabel1.Text = "ultraLabel1";
			// 
			// checkBoxPrenote
			// 
			this.helpProvider1.SetHelpKeyword(this.checkBoxPrenote, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.checkBoxPrenote, System.Windows.Forms.HelpNavigator.Topic);
			this.checkBoxPrenote.Location = new System.Drawing.Point(424, 112);
			this.checkBoxPrenote.Name = "checkBoxPrenote";
			this.helpProvider1.SetShowHelp(this.checkBoxPrenote, true);
			this.checkBoxPrenote.Size = new System.Drawing.Size(88, 20);
			this.checkBoxPrenote.TabIndex = 14;
			this.checkBoxPrenote.Text = "Prenote";
			this.checkBoxPrenote.CheckedChanged += new System.EventHandler(this.checkBoxPrenote_CheckedChanged);
			// 
			// ultraLabel2
			// 
			appearance17.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel2.Appearance = appearance17;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel2, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.helpProvider1.SetShowHelp(this.ultraLabel2, true);
			this.ultraLabel2.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel2.TabIndex = 4;
			this.ultraLabel2.Text = "Routing Number:";
			// 
			// ultraLabel3
			// 
			appearance18.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel3.Appearance = appearance18;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel3, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel3.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel3.Name = "ultraLabel3";
			this.helpProvider1.SetShowHelp(this.ultraLabel3, true);
			this.ultraLabel3.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel3.TabIndex = 8;
			this.ultraLabel3.Text = "Account Number:";
			// 
			// ultraLabel4
			// 
			appearance16.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel4.Appearance = appearance16;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel4, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel4.Name = "ultraLabel4";
			this.helpProvider1.SetShowHelp(this.ultraLabel4, true);
			this.ultraLabel4.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel4.TabIndex = 0;
			this.ultraLabel4.Text = "Name (Company or Individual):";
			// 
			// labelID
			// 
			appearance15.TextHAlign = Infragistics.Win.HAlign.Left;
			this.labelID.Appearance = appearance15;
			this.helpProvider1.SetHelpKeyword(this.labelID, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.labelID, System.Windows.Forms.HelpNavigator.Topic);
			this.labelID.Location = new System.Drawing.Point(8, 32);
			this.labelID.Name = "labelID";
			this.helpProvider1.SetShowHelp(this.labelID, true);
			this.labelID.Size = new System.Drawing.Size(168, 23);
			this.labelID.TabIndex = 2;
			this.labelID.Text = "ID Number (SSN):";
			// 
			// ultraLabel6
			// 
			appearance19.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel6.Appearance = appearance19;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel6, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel6.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel6.Name = "ultraLabel6";
			this.helpProvider1.SetShowHelp(this.ultraLabel6, true);
			this.ultraLabel6.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel6.TabIndex = 10;
			this.ultraLabel6.Text = "Amount to Credit/Debit:";
			// 
			// ultraLabel7
			// 
			appearance20.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel7.Appearance = appearance20;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel7, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel7.Location = new System.Drawing.Point(8, 152);
			this.ultraLabel7.Name = "ultraLabel7";
			this.helpProvider1.SetShowHelp(this.ultraLabel7, true);
			this.ultraLabel7.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel7.TabIndex = 12;
			this.ultraLabel7.Text = "Addenda Record:";
			// 
			// buttonOK
			// 
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormDefaultButton;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(304, 200);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.TabIndex = 15;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormDefaultButton;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(384, 200);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.TabIndex = 16;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "achwizard.chm";
			// 
			// ultraLabel8
			// 
			appearance21.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel8.Appearance = appearance21;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel8, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel8.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel8.Name = "ultraLabel8";
			this.helpProvider1.SetShowHelp(this.ultraLabel8, true);
			this.ultraLabel8.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel8.TabIndex = 6;
			this.ultraLabel8.Text = "Bank Name:";
			// 
			// textBoxBankName
			// 
			appearance22.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxBankName.Appearance = appearance22;
			this.textBoxBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxBankName, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxBankName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxBankName.Location = new System.Drawing.Point(184, 80);
			this.textBoxBankName.MaxLength = 50;
			this.textBoxBankName.Name = "textBoxBankName";
			this.helpProvider1.SetShowHelp(this.textBoxBankName, true);
			this.textBoxBankName.Size = new System.Drawing.Size(216, 21);
			this.textBoxBankName.TabIndex = 7;
			this.textBoxBankName.TabStop = false;
			// 
			// buttonHelp
			// 
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormDefaultButton;
			this.buttonHelp.CausesValidation = false;
			this.helpProvider1.SetHelpKeyword(this.buttonHelp, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonHelp.Location = new System.Drawing.Point(464, 200);
			this.buttonHelp.Name = "buttonHelp";
			this.helpProvider1.SetShowHelp(this.buttonHelp, true);
			this.buttonHelp.TabIndex = 24;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// EntryDetailForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(546, 231);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.textBoxBankName);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraCalculator1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.labelID);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.checkBoxPrenote);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraOptionCreditDebit);
			this.Controls.Add(this.ultraOptionAccounts);
			this.Controls.Add(this.textBoxID);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.textBoxAccountNumber);
			this.Controls.Add(this.textBoxAddendaRecord);
			this.Controls.Add(this.textBoxRoutingNumber);
			this.Controls.Add(this.textBoxAmount);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "/ACH_Entries/Creating_a_new_ACH_Entry.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EntryDetailForm";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Entry Detail";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EntryDetailForm_Closing);
			((System.ComponentModel.ISupportInitialize)(this.textBoxAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionCreditDebit)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult.OK starts a close after this handler returns, and the
			// Closing handler cancels that close when _IsValid is false.
			_IsValid = ValidateForm();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel has CausesValidation off, and its DialogResult.Cancel lets the Closing handler
			// allow the close even when fields hold invalid input.
			_IsValid = true;
		}

		#region Form Validation
		/// <summary>
		/// The checks run in the order routing, account, then name, and stop at the first failure.
		/// A pass that fails on routing therefore leaves the account and name error icons as their
		/// own Validating events last set them.
		/// </summary>
		private bool ValidateForm()
		{
			if (!textBoxRoutingNumberValidate()) return false;
			if (!textBoxAccountNumberValidate()) return false;
			if (!textBoxNameValidate()) return false;

			return true;
		}

		private void EntryDetailForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only an OK whose validation failed is cancelled. OK sets _IsValid from ValidateForm;
			// Cancel, the close box and Alt+F4 close the form whatever the fields hold.
			if (_IsValid || DialogResult != DialogResult.OK)
				e.Cancel = false;
			else
				e.Cancel = true;
		}

		private bool textBoxRoutingNumberValidate()
		{
			// Any text that is not exactly nine characters is rejected here, before the number is
			// parsed.
			if (this.textBoxRoutingNumber.Text.Length != 9)
			{
                errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
				return false;
			}
	
			// First empty the error provider for the control
			errorProvider1.SetError(textBoxRoutingNumber, null);

			// Nine decimal digits reach at most 999,999,999, which is below Int32.MaxValue
			// (2,147,483,647), so this conversion cannot overflow.
			int routingNumber = Convert.ToInt32(this.textBoxRoutingNumber.Text, 10);
	
			// The bank box's MaxLength of 50 is passed as the length limit. A null result means
			// the routing number was not found.
			string bankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(routingNumber, this.textBoxBankName.MaxLength);
			if (bankName == null)
			{
				// Clears a bank name left over from an earlier valid number.
				this.textBoxBankName.Text = "";
                errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
				return false;
			}
			else
			{
				this.textBoxBankName.Text = bankName;
	
				// Fist empty the error provider for the control
				errorProvider1.SetError(textBoxRoutingNumber, null);
			}
			return true;
		}

		private void textBoxRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling Validating keeps focus in the box until the number passes. Cancel and
			// Help still work because their CausesValidation is false.
			if (!textBoxRoutingNumberValidate())
				e.Cancel = true;
		}

		private bool textBoxAccountNumberValidate()
		{
			// Only an empty box fails here. The designer's MaxLength of 17 caps the length.
			if (this.textBoxAccountNumber.TextLength == 0)
			{
                errorProvider1.SetError(textBoxAccountNumber, ResourceManager.GetString("AccountNumberLength"));
				return false;
			}

			// Removes the error icon once the field passes.
			errorProvider1.SetError(textBoxAccountNumber, null);
			return true;
		}

		private void textBoxAccountNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxAccountNumberValidate()) e.Cancel = true;
		}

		private bool textBoxNameValidate()
		{
			if (this.textBoxName.TextLength == 0)
			{
                errorProvider1.SetError(textBoxName, ResourceManager.GetString("NameLength"));
				return false;
			}

			errorProvider1.SetError(textBoxName, null);
			return true;
		}

		private void textBoxName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxNameValidate()) e.Cancel = true;		
		}
		#endregion

		/// <summary>
		/// Prenote forces the amount to zero and locks the editor. Unchecking re-enables the editor
		/// but does not restore the earlier amount.
		/// </summary>
		private void checkBoxPrenote_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxPrenote.Checked)
			{
				textBoxAmount.Value = 0;
				this.textBoxAmount.Enabled = false;
			}
			else
				this.textBoxAmount.Enabled = true;
		}

		private void textBoxAmount_BeforeEditorButtonDropDown(object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e)
		{
			Infragistics.Win.UltraWinEditors.DropDownEditorButton btn = e.Button as Infragistics.Win.UltraWinEditors.DropDownEditorButton;

			UltraCalculator calculator = btn != null ? btn.Control as UltraCalculator : null;
			if (calculator != null)
			{
				// Seeds the calculator with the current amount, or with "0" when the value is null
				// or DBNull.
				object val = btn.Editor.Value;
				if (val == null || val is System.DBNull)
					calculator.Text = "0";
				else
					calculator.Text = val.ToString();
			}
		}

		private void ultraCalculator1_AfterButtonClicked(object sender, Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButtonEventArgs e)
		{
			// Only "=" commits a result and closes the dropdown; other keys only change the
			// calculator display.
			if (e.Button.Key == "=")
			{
				Infragistics.Win.UltraWinEditors.DropDownEditorButton btn = Infragistics.Win.UltraWinEditors.DropDownEditorButton.FromControl(sender as Control);
				if(btn != null)
				{
					UltraCalculator ultraCalc  = sender as UltraCalculator;

					if(ultraCalc != null)
					{
						// The editor's MinValue of 0 and MaxValue of 99,999,999 bound what it will
						// hold.
						btn.Editor.Value = ultraCalc.DisplayValue;
					}
						
					// Closing the dropdown raises AfterEditorButtonCloseUp, which selects the new
					// text.
					btn.CloseUp();
				}
			}
		}

		private void textBoxAmount_AfterEditorButtonCloseUp(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			EditorWithMask editor = e.Button.Editor as Infragistics.Win.EditorWithMask;
			if(editor != null)
			{
				editor.SelectAll();
			}
		}

		#region Public Properties
		public NachaRule NachaRule
		{
			set
			{
				// The rule is dereferenced at once, so assigning null throws
				// NullReferenceException.
				_NachaRule = value;
				// ID field can be set to SingleCheckSerialNo
				if (_NachaRule.CheckSerialNo)
                    this.labelID.Text = ResourceManager.GetString("CheckSerialNo");

				if (!_NachaRule.SupportsAddenda)
					this.textBoxAddendaRecord.Enabled = false;

				// When a rule supports both directions, or neither, the option set stays enabled
				// with its current choice.
				if (_NachaRule.SupportsCredit && 
					!_NachaRule.SupportsDebit)
				{
					// Index 0 is Credit and index 1 is Debit, matching the order the designer
					// added the items.
					this.ultraOptionCreditDebit.CheckedIndex = 0;
					this.ultraOptionCreditDebit.Enabled = false;
				}
				else if (!_NachaRule.SupportsCredit && 
					_NachaRule.SupportsDebit)
				{
					this.ultraOptionCreditDebit.CheckedIndex = 1;
					this.ultraOptionCreditDebit.Enabled = false;
				}
			}
		}

		public string AchID
		{
			get{return this.textBoxID.Text;}
		}

		public string AchName
		{
			get{return this.textBoxName.Text;}
		}

		public decimal CreditAmount
		{
			get
			{
				// At most one of CreditAmount and DebitAmount returns the entered amount. For
				// example, with Debit chosen and 125.50 entered, CreditAmount is 0 and DebitAmount
				// is 125.50.
				if (ultraOptionCreditDebit.CheckedIndex == 0)
					return textBoxAmount.Value;
				else
					return 0;
			}
		}

		public decimal DebitAmount
		{
			get
			{
				if (ultraOptionCreditDebit.CheckedIndex == 1)
					return textBoxAmount.Value;
				else
					return 0;
			}
		}



		/// <summary>
		/// Returns the entered amount whichever direction is chosen.
		/// </summary>
		public decimal Amount
		{
			get{return textBoxAmount.Value;}
		}

		public string AccountNumber
		{
			get{return this.textBoxAccountNumber.Text;}
		}

		public string RoutingNumber
		{
			get{return this.textBoxRoutingNumber.Text;}
		}

		public AccountType AccountType
		{
			// This casts the option set's DataValue of 1, 2 or 3, not its index.
			get { return (AccountType) ultraOptionAccounts.Value; }
		}

		[CLSCompliant(false)]
		public EvreRa.Ach.EntryDetail.TransactionCodes TransactionCode
		{
			get 
			{ 
				// This uses indexes, where 0 is Checking and 1 is Savings. General Ledger at index
				// 2 falls through to Nothing.
				if (ultraOptionCreditDebit.CheckedIndex == 0 && ultraOptionAccounts.CheckedIndex == 0)
					return EvreRa.Ach.EntryDetail.TransactionCodes.CreditToChecking;
				if (ultraOptionCreditDebit.CheckedIndex == 0 && ultraOptionAccounts.CheckedIndex == 1)
					return EvreRa.Ach.EntryDetail.TransactionCodes.CreditToSavings;
				if (ultraOptionCreditDebit.CheckedIndex == 1 && ultraOptionAccounts.CheckedIndex == 0)
					return EvreRa.Ach.EntryDetail.TransactionCodes.DebitToChecking;
				if (ultraOptionCreditDebit.CheckedIndex == 1 && ultraOptionAccounts.CheckedIndex == 1)
					return EvreRa.Ach.EntryDetail.TransactionCodes.DebitToSavings;
				return EvreRa.Ach.EntryDetail.TransactionCodes.Nothing;
			}
			set
			{
				return;
			}
		}

		public string AddendaRecord
		{
			get { return this.textBoxAddendaRecord.Text; }
		}

		public bool Prenote
		{
			get { return this.checkBoxPrenote.Checked; }
		}

		public bool SupportsAddenda
		{
			// This shares state with the NachaRule setter, which also disables the addenda box, so
			// whichever of the two is set last decides the result.
			get { return this.textBoxAddendaRecord.Enabled; }
			set { this.textBoxAddendaRecord.Enabled = value; }
		}
		#endregion


		private void textBoxName_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// The picker fills name, ID, routing number, account number and account type. The bank
			// name box is filled only when the routing number is next validated.
			SelectClientBankAccount dialog = new EvreRa.AchWizard.SelectClientBankAccount();
			DialogResult result = dialog.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				this.textBoxName.Text = dialog.ClientName;
				this.textBoxID.Text = dialog.IndividualId;
				this.textBoxRoutingNumber.Value = dialog.RoutingNumber;
				this.textBoxAccountNumber.Text = dialog.AccountNumber;
				// The int value is matched against the option items' DataValues of 1, 2 and 3, not
				// against their indexes.
				this.ultraOptionAccounts.Value = (int)dialog.AccountType;
			}
			// The dialog is disposed whether it returned OK or not.
			dialog.Dispose();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Uses the HelpNamespace that the constructor set from MainForm.
			Help.ShowHelp(this,this.helpProvider1.HelpNamespace , HelpNavigator.Topic, @"/ACH_Entries/Creating_a_new_ACH_Entry.htm");
		}
	}
}
