using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
namespace EvreRa.ACHWizard
{
	public class EntryDetailForm : System.Windows.Forms.Form
	{
		#region Variables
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
		private System.ComponentModel.Container components = null;
		private bool _IsValid = false;
		private NachaRule _NachaRule;
		#endregion

		#region Construction
		public EntryDetailForm()
		{
			InitializeComponent();

			this.helpProvider1.HelpNamespace = MainForm.GetCurrentDirectory() + "achwizard.chm";
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EntryDetailForm));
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
			this.ultraCalculator1.AfterButtonClicked += new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButtonEventHandler(this.ultraCalculator1_AfterButtonClicked);
			// 
			// textBoxAmount
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxAmount.Appearance = appearance1;
			dropDownEditorButton1.Control = this.ultraCalculator1;
			this.textBoxAmount.ButtonsRight.Add(dropDownEditorButton1);
			this.textBoxAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxAmount, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxAmount, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxAmount.Location = new System.Drawing.Point(184, 128);
			this.textBoxAmount.MaxValue = new System.Decimal(new int[] {
																		   99999999,
																		   0,
																		   0,
																		   0});
			this.textBoxAmount.MinValue = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			this.textBoxAmount.Name = "textBoxAmount";
			this.helpProvider1.SetShowHelp(this.textBoxAmount, true);
			this.textBoxAmount.Size = new System.Drawing.Size(216, 21);
			this.textBoxAmount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.textBoxAmount.TabIndex = 10;
			this.textBoxAmount.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.textBoxAmount_AfterEditorButtonCloseUp);
			this.textBoxAmount.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.textBoxAmount_BeforeEditorButtonDropDown);
			// 
			// textBoxRoutingNumber
			// 
			appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxRoutingNumber.Appearance = appearance2;
			this.textBoxRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.textBoxRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.helpProvider1.SetHelpKeyword(this.textBoxRoutingNumber, "achwizard.chm::/achentry.htm");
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
			appearance3.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxAddendaRecord.Appearance = appearance3;
			this.textBoxAddendaRecord.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxAddendaRecord.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxAddendaRecord, "achwizard.chm::/achentry.htm");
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
			appearance4.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxAccountNumber.Appearance = appearance4;
			this.textBoxAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxAccountNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxAccountNumber, "achwizard.chm::/achentry.htm");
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
			appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxName.Appearance = appearance5;
			this.textBoxName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxName, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxName.Location = new System.Drawing.Point(184, 8);
			this.textBoxName.MaxLength = 22;
			this.textBoxName.Name = "textBoxName";
			this.helpProvider1.SetShowHelp(this.textBoxName, true);
			this.textBoxName.Size = new System.Drawing.Size(216, 21);
			this.textBoxName.TabIndex = 1;
			this.textBoxName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxName_Validating);
			// 
			// textBoxID
			// 
			appearance6.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxID.Appearance = appearance6;
			this.textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxID, "achwizard.chm::/achentry.htm");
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
			this.helpProvider1.SetHelpKeyword(this.ultraOptionAccounts, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraOptionAccounts, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraOptionAccounts.ItemAppearance = appearance7;
			valueListItem1.DataValue = "Checking";
			valueListItem1.DisplayText = "Checking";
			valueListItem2.DataValue = "Savings";
			valueListItem2.DisplayText = "Savings";
			this.ultraOptionAccounts.Items.Add(valueListItem1);
			this.ultraOptionAccounts.Items.Add(valueListItem2);
			this.ultraOptionAccounts.Location = new System.Drawing.Point(424, 48);
			this.ultraOptionAccounts.Name = "ultraOptionAccounts";
			this.helpProvider1.SetShowHelp(this.ultraOptionAccounts, true);
			this.ultraOptionAccounts.Size = new System.Drawing.Size(88, 32);
			this.ultraOptionAccounts.TabIndex = 13;
			this.ultraOptionAccounts.Text = "Checking";
			this.ultraOptionAccounts.TextIndentation = 5;
			// 
			// ultraOptionCreditDebit
			// 
			this.ultraOptionCreditDebit.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this.ultraOptionCreditDebit.CheckedIndex = 0;
			this.helpProvider1.SetHelpKeyword(this.ultraOptionCreditDebit, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraOptionCreditDebit, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraOptionCreditDebit.ItemAppearance = appearance8;
			valueListItem3.DataValue = 0;
			valueListItem3.DisplayText = "Credit";
			valueListItem4.DataValue = 1;
			valueListItem4.DisplayText = "Debit";
			this.ultraOptionCreditDebit.Items.Add(valueListItem3);
			this.ultraOptionCreditDebit.Items.Add(valueListItem4);
			this.ultraOptionCreditDebit.Location = new System.Drawing.Point(424, 8);
			this.ultraOptionCreditDebit.Name = "ultraOptionCreditDebit";
			this.helpProvider1.SetShowHelp(this.ultraOptionCreditDebit, true);
			this.ultraOptionCreditDebit.Size = new System.Drawing.Size(88, 32);
			this.ultraOptionCreditDebit.TabIndex = 12;
			this.ultraOptionCreditDebit.Text = "Credit";
			this.ultraOptionCreditDebit.TextIndentation = 5;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 184);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(512, 2);
			this.ultraLabel1.TabIndex = 22;
			this.ultraLabel1.Text = "ultraLabel1";
			// 
			// checkBoxPrenote
			// 
			this.helpProvider1.SetHelpKeyword(this.checkBoxPrenote, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.checkBoxPrenote, System.Windows.Forms.HelpNavigator.Topic);
			this.checkBoxPrenote.Location = new System.Drawing.Point(424, 88);
			this.checkBoxPrenote.Name = "checkBoxPrenote";
			this.helpProvider1.SetShowHelp(this.checkBoxPrenote, true);
			this.checkBoxPrenote.Size = new System.Drawing.Size(88, 20);
			this.checkBoxPrenote.TabIndex = 14;
			this.checkBoxPrenote.Text = "Prenote";
			this.checkBoxPrenote.CheckedChanged += new System.EventHandler(this.checkBoxPrenote_CheckedChanged);
			// 
			// ultraLabel2
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel2.Appearance = appearance9;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "achwizard.chm::/achentry.htm");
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
			appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel3.Appearance = appearance10;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "achwizard.chm::/achentry.htm");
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
			appearance11.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel4.Appearance = appearance11;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "achwizard.chm::/achentry.htm");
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
			appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
			this.labelID.Appearance = appearance12;
			this.helpProvider1.SetHelpKeyword(this.labelID, "achwizard.chm::/achentry.htm");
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
			appearance13.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel6.Appearance = appearance13;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "achwizard.chm::/achentry.htm");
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
			appearance14.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel7.Appearance = appearance14;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "achwizard.chm::/achentry.htm");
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
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(360, 200);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.TabIndex = 15;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(448, 200);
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
			appearance15.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel8.Appearance = appearance15;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "achwizard.chm::/achentry.htm");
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
			appearance16.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxBankName.Appearance = appearance16;
			this.textBoxBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxBankName, "achwizard.chm::/achentry.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxBankName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxBankName.Location = new System.Drawing.Point(184, 80);
			this.textBoxBankName.MaxLength = 50;
			this.textBoxBankName.Name = "textBoxBankName";
			this.helpProvider1.SetShowHelp(this.textBoxBankName, true);
			this.textBoxBankName.Size = new System.Drawing.Size(216, 21);
			this.textBoxBankName.TabIndex = 7;
			// 
			// EntryDetailForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(530, 231);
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
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "achwizard.chm::/achentry.htm");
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

		#region Properties
		public NachaRule NachaRule
		{
			set
			{
				this._NachaRule = value;

				if (_NachaRule.CheckSerialNo)
				{
					labelID.Text = ResourceManager.GetString("CheckSerialNo");
				}

				if (!_NachaRule.SupportsAddenda)
				{
					textBoxAddendaRecord.Enabled = false;
				}

				if( _NachaRule.SupportsCredit && ! _NachaRule.SupportsDebit )
				{
					ultraOptionCreditDebit.CheckedIndex = 0;
					ultraOptionCreditDebit.Enabled = false;
				}
				else if( !_NachaRule.SupportsCredit && _NachaRule.SupportsDebit )
				{
					ultraOptionCreditDebit.CheckedIndex = 1;
					ultraOptionCreditDebit.Enabled = false;
				}
			}
		}
		public string ACHID { get { return textBoxID.Text; } }
		public string ACHName { get { return textBoxName.Text; } }
		public decimal Amount { get { return textBoxAmount.Value; } }
		public string AccountNumber { get { return textBoxAccountNumber.Text; } }
		public string RoutingNumber { get { return textBoxRoutingNumber.Text; } }
		public EvreRa.ACH.EntryDetail.TransactionCodes TransactionCode
		{
			get
			{
				if (ultraOptionCreditDebit.CheckedIndex == 0 && ultraOptionAccounts.CheckedIndex == 0)
					return EvreRa.ACH.EntryDetail.TransactionCodes.CreditToChecking;
				if (ultraOptionCreditDebit.CheckedIndex == 0 && ultraOptionAccounts.CheckedIndex == 1)
					return EvreRa.ACH.EntryDetail.TransactionCodes.CreditToSavings;

				if (ultraOptionCreditDebit.CheckedIndex == 1 && ultraOptionAccounts.CheckedIndex == 0)
					return EvreRa.ACH.EntryDetail.TransactionCodes.DebitToChecking;
				if (ultraOptionCreditDebit.CheckedIndex == 1 && ultraOptionAccounts.CheckedIndex == 1)
					return EvreRa.ACH.EntryDetail.TransactionCodes.DebitToSavings;

				return 0;
			}
			set
			{
			}
		}
		public string AddendaRecord { get { return textBoxAddendaRecord.Text; } }
		public bool Prenote { get { return checkBoxPrenote.Checked; } }
		public bool SupportsAddenda { set { textBoxAddendaRecord.Enabled = value;} }
		#endregion

		#region Methods
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this._IsValid = this.ValidateForm();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this._IsValid = true;
		}

		private bool ValidateForm()
		{
			if( ! this.textBoxRoutingNumberValidate()) return false;
			if( ! this.textBoxAccountNumberValidate()) return false;
			if( ! this.textBoxNameValidate()) return false;

			return true;
		}

		private void EntryDetailForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if( _IsValid || DialogResult != DialogResult.OK)
				e.Cancel = false;
			else
				e.Cancel = true;
		}

		private bool textBoxRoutingNumberValidate()
		{
			if(this.textBoxRoutingNumber.Text.Length != 9)
			{
				this.errorProvider1.SetError(this.textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
				return false;
			}
			this.errorProvider1.SetError(this.textBoxRoutingNumber, null);

			// Get bank name for the routing number
			int routingNumber = Convert.ToInt32(this.textBoxRoutingNumber.Text, 10);
			string bankName = MainForm.GetMainForm().GetBankNameFromRoutingNumber(routingNumber, this.textBoxBankName.MaxLength);
			if (bankName == null || bankName.Length <= 0)
			{
				this.textBoxBankName.Text = "";
				this.errorProvider1.SetError(this.textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
				return false;
			}

			this.textBoxBankName.Text = bankName;
			this.errorProvider1.SetError(this.textBoxRoutingNumber, null);

			return true;
		}

		private void textBoxRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(! this.textBoxRoutingNumberValidate())
				e.Cancel = true;
		}

		private bool textBoxAccountNumberValidate()
		{
			if(this.textBoxAccountNumber.TextLength == 0)
			{
				this.errorProvider1.SetError(this.textBoxAccountNumber, ResourceManager.GetString("AccountNumberLength"));
				return false;
			}
			this.errorProvider1.SetError(this.textBoxAccountNumber, null);
			return true;
		}

		private void textBoxAccountNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(! this.textBoxAccountNumberValidate())
				e.Cancel = true;
		}

		private bool textBoxNameValidate()
		{
			if(this.textBoxName.TextLength == 0)
			{
				this.errorProvider1.SetError(this.textBoxName, ResourceManager.GetString("NameLength"));
				return false;
			}
			this.errorProvider1.SetError(this.textBoxName, null);
			return true;
		}

		private void textBoxName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(! this.textBoxNameValidate())
				e.Cancel = true;
		}

		private void checkBoxPrenote_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.checkBoxPrenote.Checked)
			{
				this.textBoxAmount.Value = 0;
				this.textBoxAmount.Enabled = false;
			}
			else
				this.textBoxAmount.Enabled = true;
		}
		
		private void textBoxAmount_BeforeEditorButtonDropDown(object sender,
			Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e)
		{
			DropDownEditorButton btn = e.Button as DropDownEditorButton;
			Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator calc = btn == null ? null
				: btn.Control as Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator;

			if (calc != null)
			{
				Object value = btn.Editor.Value;

				if (value == null || value is System.DBNull)
					calc.Text = "0";
				else
					calc.Text = value.ToString();
			}
		}

		private void ultraCalculator1_AfterButtonClicked(object sender,
			Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButtonEventArgs e)
		{
			if( e.Button.Key == "=" )    // the Enter button was clicked
			{
				DropDownEditorButton btn = Infragistics.Win.UltraWinEditors.DropDownEditorButton.FromControl( sender as System.Windows.Forms.Control );

				if ( btn != null )
				{
					Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator calc =
						sender as Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator;

					if (calc != null)
					{
						btn.Editor.Value = calc.DisplayValue;
					}
					btn.CloseUp();  // close the editor button
				}
			}
		}

		private void textBoxAmount_AfterEditorButtonCloseUp(object sender,
			Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			EditorWithMask edit = e.Button.Editor as EditorWithMask;

			if (edit != null)
			{
				edit.SelectAll();
			}
		}
		#endregion
	}
}
