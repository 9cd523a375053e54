/*
 * A modal dialog for viewing and editing a Settings object. The caller assigns Settings, and its
 * setter copies each value into the editors on the Company, Bank and Miscellaneous tabs. Each
 * field's Validating handler runs a matching validate method. That method shows or clears an
 * ErrorProvider icon and, on failure, switches to the field's tab. OK runs all validators through
 * ValidateForm and, only if every one passes, writes the edited values back into the same Settings
 * instance. Preferences_Closing reads _IsValid to keep the dialog open after a failed OK. The
 * routing-number validators also look up bank names through MainForm and fill the paired name box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvreRa.ACHWizard
{
	public class Preferences : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxEIN;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxCompanyName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxBankName;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxRoutingNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxImmediateRoutingNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxImmediateName;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxAccountNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxBalancedNacha;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxTasklistOnStartup;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxOutputDirectory;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Starts false; set by buttonOK_Click from ValidateForm and by buttonCancel_Click. It is
		/// read only in Preferences_Closing.
		/// </summary>
		private bool _IsValid = false;
		/// <summary>
		/// Holds the instance passed to the Settings setter. buttonOK_Click writes through it, so
		/// Settings must be assigned before OK is clicked.
		/// </summary>
		private EvreRa.ACHWizard.Settings _Settings = null;

		public Preferences()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This runs after InitializeComponent and replaces its ".\\achwizard.chm", so the help
			// file comes from the directory MainForm reports rather than the working directory.
			// The file name is appended directly, so that directory string needs a trailing
			// separator.
			helpProvider1.HelpNamespace = MainForm.GetCurrentDirectory() + "achwizard.chm";	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The validators select tabs by the keys "Company", "Bank" and "Miscellaneous" given here,
		/// so renaming a key breaks them. The name boxes' MaxLength of 23 is also passed to the
		/// bank-name lookup to cap its result.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Preferences));
			this.textBoxOutputDirectory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxEIN = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxImmediateName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textBoxRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.textBoxAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textBoxImmediateRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.checkBoxTasklistOnStartup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkBoxBalancedNacha = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxOutputDirectory
			// 
			this.textBoxOutputDirectory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.textBoxOutputDirectory, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxOutputDirectory, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxOutputDirectory.Location = new System.Drawing.Point(184, 56);
			this.textBoxOutputDirectory.Name = "textBoxOutputDirectory";
			this.helpProvider1.SetShowHelp(this.textBoxOutputDirectory, true);
			this.textBoxOutputDirectory.Size = new System.Drawing.Size(240, 21);
			this.textBoxOutputDirectory.TabIndex = 3;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Controls.Add(this.textBoxCompanyName);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl1.Controls.Add(this.textBoxEIN);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl1, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl1, true);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(460, 158);
			// 
			// ultraLabel1
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel1.Appearance = appearance1;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel1, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.helpProvider1.SetShowHelp(this.ultraLabel1, true);
			this.ultraLabel1.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Company Name:";
			// 
			// textBoxCompanyName
			// 
			appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxCompanyName.Appearance = appearance4;
			this.textBoxCompanyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxCompanyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.textBoxCompanyName, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxCompanyName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxCompanyName.Location = new System.Drawing.Point(152, 8);
			this.textBoxCompanyName.MaxLength = 23;
			this.textBoxCompanyName.Name = "textBoxCompanyName";
			this.textBoxCompanyName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxCompanyName, true);
			this.textBoxCompanyName.Size = new System.Drawing.Size(200, 21);
			this.textBoxCompanyName.TabIndex = 1;
			this.textBoxCompanyName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCompanyName_Validating);
			// 
			// ultraLabel2
			// 
			appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel2.Appearance = appearance5;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel2, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.helpProvider1.SetShowHelp(this.ultraLabel2, true);
			this.ultraLabel2.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Federal Tax ID/EIN:";
			// 
			// textBoxEIN
			// 
			appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxEIN.Appearance = appearance6;
			this.textBoxEIN.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.textBoxEIN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.textBoxEIN.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
			this.helpProvider1.SetHelpKeyword(this.textBoxEIN, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxEIN, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxEIN.InputMask = "##-#######";
			this.textBoxEIN.Location = new System.Drawing.Point(152, 32);
			this.textBoxEIN.Name = "textBoxEIN";
			this.textBoxEIN.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxEIN, true);
			this.textBoxEIN.Size = new System.Drawing.Size(200, 20);
			this.textBoxEIN.TabIndex = 3;
			this.textBoxEIN.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxEIN_Validating);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
			this.ultraTabPageControl2.Controls.Add(this.textBoxAccountNumber);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
			this.ultraTabPageControl2.Controls.Add(this.textBoxImmediateRoutingNumber);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
			this.ultraTabPageControl2.Controls.Add(this.textBoxImmediateName);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl2.Controls.Add(this.textBoxRoutingNumber);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl2.Controls.Add(this.textBoxBankName);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl2, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl2, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl2, true);
			this.ultraTabPageControl2.Size = new System.Drawing.Size(460, 158);
			// 
			// ultraLabel8
			// 
			appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel8.Appearance = appearance7;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel8, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel8.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel8.Name = "ultraLabel8";
			this.helpProvider1.SetShowHelp(this.ultraLabel8, true);
			this.ultraLabel8.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel8.TabIndex = 13;
			this.ultraLabel8.Text = "Account Number:";
			// 
			// ultraLabel6
			// 
			appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel6.Appearance = appearance8;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel6, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel6.Name = "ultraLabel6";
			this.helpProvider1.SetShowHelp(this.ultraLabel6, true);
			this.ultraLabel6.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel6.TabIndex = 8;
			this.ultraLabel6.Text = "Immediate Destination Routing Number:";
			// 
			// ultraLabel7
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel7.Appearance = appearance9;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel7, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel7.Name = "ultraLabel7";
			this.helpProvider1.SetShowHelp(this.ultraLabel7, true);
			this.ultraLabel7.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel7.TabIndex = 10;
			this.ultraLabel7.Text = "Immediate Destination Name:";
			// 
			// textBoxBankName
			// 
			appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxBankName.Appearance = appearance10;
			this.textBoxBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.textBoxBankName, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxBankName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxBankName.Location = new System.Drawing.Point(240, 32);
			this.textBoxBankName.MaxLength = 23;
			this.textBoxBankName.Name = "textBoxBankName";
			this.textBoxBankName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxBankName, true);
			this.textBoxBankName.Size = new System.Drawing.Size(200, 21);
			this.textBoxBankName.TabIndex = 7;
			this.textBoxBankName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBankName_Validating);
			// 
			// ultraLabel4
			// 
			appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel4.Appearance = appearance11;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel4, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel4.Name = "ultraLabel4";
			this.helpProvider1.SetShowHelp(this.ultraLabel4, true);
			this.ultraLabel4.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel4.TabIndex = 4;
			this.ultraLabel4.Text = "Bank Routing Number:";
			// 
			// textBoxImmediateName
			// 
			appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxImmediateName.Appearance = appearance12;
			this.textBoxImmediateName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxImmediateName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.textBoxImmediateName, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxImmediateName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxImmediateName.Location = new System.Drawing.Point(240, 80);
			this.textBoxImmediateName.MaxLength = 23;
			this.textBoxImmediateName.Name = "textBoxImmediateName";
			this.textBoxImmediateName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxImmediateName, true);
			this.textBoxImmediateName.Size = new System.Drawing.Size(200, 21);
			this.textBoxImmediateName.TabIndex = 11;
			this.textBoxImmediateName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxImmediateName_Validating);
			// 
			// textBoxRoutingNumber
			// 
			appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxRoutingNumber.Appearance = appearance13;
			this.textBoxRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.textBoxRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
			this.helpProvider1.SetHelpKeyword(this.textBoxRoutingNumber, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxRoutingNumber.InputMask = "#########";
			this.textBoxRoutingNumber.Location = new System.Drawing.Point(240, 8);
			this.textBoxRoutingNumber.Name = "textBoxRoutingNumber";
			this.textBoxRoutingNumber.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxRoutingNumber, true);
			this.textBoxRoutingNumber.Size = new System.Drawing.Size(200, 20);
			this.textBoxRoutingNumber.TabIndex = 5;
			this.textBoxRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRoutingNumber_Validating);
			// 
			// textBoxAccountNumber
			// 
			appearance25.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxAccountNumber.Appearance = appearance25;
			this.textBoxAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxAccountNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.textBoxAccountNumber, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxAccountNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxAccountNumber.Location = new System.Drawing.Point(240, 104);
			this.textBoxAccountNumber.MaxLength = 17;
			this.textBoxAccountNumber.Name = "textBoxAccountNumber";
			this.helpProvider1.SetShowHelp(this.textBoxAccountNumber, true);
			this.textBoxAccountNumber.Size = new System.Drawing.Size(200, 21);
			this.textBoxAccountNumber.TabIndex = 12;
			this.textBoxAccountNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAccountNumber_Validating);
			// 
			// textBoxImmediateRoutingNumber
			// 
			appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
			this.textBoxImmediateRoutingNumber.Appearance = appearance15;
			this.textBoxImmediateRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.textBoxImmediateRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
			this.helpProvider1.SetHelpKeyword(this.textBoxImmediateRoutingNumber, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxImmediateRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxImmediateRoutingNumber.InputMask = "#########";
			this.textBoxImmediateRoutingNumber.Location = new System.Drawing.Point(240, 56);
			this.textBoxImmediateRoutingNumber.Name = "textBoxImmediateRoutingNumber";
			this.textBoxImmediateRoutingNumber.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxImmediateRoutingNumber, true);
			this.textBoxImmediateRoutingNumber.Size = new System.Drawing.Size(200, 20);
			this.textBoxImmediateRoutingNumber.TabIndex = 9;
			this.textBoxImmediateRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxImmediateRoutingNumber_Validating);
			// 
			// ultraLabel3
			// 
			appearance16.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel3.Appearance = appearance16;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel3, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.helpProvider1.SetShowHelp(this.ultraLabel3, true);
			this.ultraLabel3.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel3.TabIndex = 6;
			this.ultraLabel3.Text = "Bank Name:";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.textBoxOutputDirectory);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel9);
			this.ultraTabPageControl3.Controls.Add(this.checkBoxTasklistOnStartup);
			this.ultraTabPageControl3.Controls.Add(this.checkBoxBalancedNacha);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl3, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl3, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl3, true);
			this.ultraTabPageControl3.Size = new System.Drawing.Size(460, 158);
			// 
			// ultraLabel9
			// 
			appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel9.Appearance = appearance17;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel9, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel9, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel9.Name = "ultraLabel9";
			this.helpProvider1.SetShowHelp(this.ultraLabel9, true);
			this.ultraLabel9.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel9.TabIndex = 2;
			this.ultraLabel9.Text = "Output Directory:";
			// 
			// checkBoxTasklistOnStartup
			// 
			this.helpProvider1.SetHelpKeyword(this.checkBoxTasklistOnStartup, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.checkBoxTasklistOnStartup, System.Windows.Forms.HelpNavigator.Topic);
			this.checkBoxTasklistOnStartup.Location = new System.Drawing.Point(8, 32);
			this.checkBoxTasklistOnStartup.Name = "checkBoxTasklistOnStartup";
			this.helpProvider1.SetShowHelp(this.checkBoxTasklistOnStartup, true);
			this.checkBoxTasklistOnStartup.Size = new System.Drawing.Size(176, 20);
			this.checkBoxTasklistOnStartup.TabIndex = 1;
			this.checkBoxTasklistOnStartup.Text = "Show Tasklist on Startup";
			// 
			// checkBoxBalancedNacha
			// 
			this.checkBoxBalancedNacha.Checked = true;
			this.checkBoxBalancedNacha.CheckState = System.Windows.Forms.CheckState.Checked;
			this.helpProvider1.SetHelpKeyword(this.checkBoxBalancedNacha, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.checkBoxBalancedNacha, System.Windows.Forms.HelpNavigator.Topic);
			this.checkBoxBalancedNacha.Location = new System.Drawing.Point(8, 8);
			this.checkBoxBalancedNacha.Name = "checkBoxBalancedNacha";
			this.helpProvider1.SetShowHelp(this.checkBoxBalancedNacha, true);
			this.checkBoxBalancedNacha.Size = new System.Drawing.Size(184, 20);
			this.checkBoxBalancedNacha.TabIndex = 0;
			this.checkBoxBalancedNacha.Text = "Create Balanced NACHA Files";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel5.Location = new System.Drawing.Point(8, 200);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(464, 2);
			this.ultraLabel5.TabIndex = 23;
			this.ultraLabel5.Text = "ultraLabel5";
			// 
			// buttonCancel
			// 
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(400, 216);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(312, 216);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.TabIndex = 8;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\achwizard.chm";
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.helpProvider1.SetHelpKeyword(this.ultraTabControl1, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabControl1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabControl1.Location = new System.Drawing.Point(8, 8);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.helpProvider1.SetShowHelp(this.ultraTabControl1, true);
			this.ultraTabControl1.Size = new System.Drawing.Size(464, 184);
			this.ultraTabControl1.TabIndex = 24;
			ultraTab1.Key = "Company";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Company";
			ultraTab2.Key = "Bank";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Bank";
			ultraTab3.Key = "Miscellaneous";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Miscellaneous";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									   ultraTab1,
																									   ultraTab2,
																									   ultraTab3});
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(460, 158);
			// 
			// Preferences
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(482, 247);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.ultraLabel5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "achwizard.chm::/preferences.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Preferences";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Preferences_Closing);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#region Verification Functions
		/// <summary>
		/// Setting e.Cancel keeps focus in the field until it passes. Every field's Validating
		/// handler below follows this pattern.
		/// </summary>
		private void textBoxCompanyName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxCompanyNameValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Empty text fails; any non-empty text passes. Passing null to SetError removes the error
		/// icon.
		/// </summary>
		private bool textBoxCompanyNameValidate()
		{
			if (textBoxCompanyName.Text.Length == 0)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Company"];
				errorProvider1.SetError(textBoxCompanyName, ResourceManager.GetString("CompanyNameLength"));

				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxCompanyName, null);

				return true;
			}
		}
		/// <summary>
		/// Text must be exactly nine characters long; any other length, including empty, fails and
		/// brings the Company tab forward.
		/// </summary>
		private bool textBoxEINValidate()
		{
			if (textBoxEIN.Text.Length != 9)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Company"];
				errorProvider1.SetError(textBoxEIN, ResourceManager.GetString("EINLength"));

				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxEIN, null);

				return true;
			}
		}
		private void textBoxEIN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxEINValidate())
			{
				e.Cancel = true;
			}
		}

		private void textBoxBankName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxBankNameValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same rule as the company name, but failure shows the Bank tab.
		/// </summary>
		private bool textBoxBankNameValidate()
		{
			if (textBoxBankName.Text.Length == 0)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxBankName, ResourceManager.GetString("BankNameLength"));

				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxBankName, null);

				return true;
			}
		}
		private void textBoxRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxRoutingNumberValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The length check runs first, so the conversion only ever sees nine characters, at most
		/// 999999999, which fits in an int. For example, "001234567" becomes 1234567 before the
		/// lookup. A non-empty result always overwrites whatever the user typed as the bank name. A
		/// null or empty result clears the bank name and fails.
		/// </summary>
		private bool textBoxRoutingNumberValidate()
		{
			if (textBoxRoutingNumber.Text.Length != 9)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));

				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxRoutingNumber, null);

				int tryRoutingNumber = Convert.ToInt32(textBoxRoutingNumber.Text, 10);
				string bankName = MainForm.GetMainForm().GetBankNameFromRoutingNumber(tryRoutingNumber, textBoxBankName.MaxLength);

				if (bankName != null && bankName.Length > 0)
				{
					textBoxBankName.Text = bankName;
					errorProvider1.SetError(textBoxRoutingNumber, null);

					return true;
				}
				else
				{
					ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
					textBoxBankName.Text = "";
					errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));

					return false;
				}
			}
		}
		private void textBoxImmediateRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxImmediateRoutingNumberValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Mirrors textBoxRoutingNumberValidate for the immediate destination, filling
		/// textBoxImmediateName instead of textBoxBankName.
		/// </summary>
		private bool textBoxImmediateRoutingNumberValidate()
		{
			if (textBoxImmediateRoutingNumber.Text.Length != 9)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxImmediateRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));

				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxImmediateRoutingNumber, null);

				int tryRoutingNumber = Convert.ToInt32(textBoxImmediateRoutingNumber.Text, 10);
				string bankName = MainForm.GetMainForm().GetBankNameFromRoutingNumber(tryRoutingNumber, textBoxImmediateName.MaxLength);

				if (bankName != null && bankName.Length > 0)
				{
					textBoxImmediateName.Text = bankName;
					errorProvider1.SetError(textBoxImmediateRoutingNumber, null);

					return true;
				}
				else
				{
					ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
					textBoxImmediateName.Text = "";
					errorProvider1.SetError(textBoxImmediateRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));

					return false;
				}
			}
		}
		private void textBoxImmediateName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxImmediateNameValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Empty text fails. A successful immediate routing lookup fills this box, so it usually
		/// passes after that check.
		/// </summary>
		private bool textBoxImmediateNameValidate()
		{
			if (textBoxImmediateName.Text.Length == 0)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxImmediateName, ResourceManager.GetString("ImmediateNameLength"));

				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxImmediateName, null);

				return true;
			}
		}
		/// <summary>
		/// Only emptiness is checked here. Length is capped at 17 by MaxLength.
		/// </summary>
		private bool textBoxAccountNumberValidate()
		{
			if (textBoxAccountNumber.Text.Length == 0)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxAccountNumber, ResourceManager.GetString("AccountNumberLength"));

				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxAccountNumber, null);

				return true;
			}
		}
		private void textBoxAccountNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxAccountNumberValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// buttonOK has DialogResult.OK, so a close starts after this handler returns. On failure,
		/// _IsValid stays false and Preferences_Closing cancels that close. The ints drop leading
		/// zeros: an EIN of "012345678" is stored as 12345678, and the Settings setter pads it
		/// back.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			_IsValid = ValidateForm();

			if (!_IsValid)
			{
				return;
			}

			_Settings.CompanyNameText = textBoxCompanyName.Text;
			_Settings.CompanyEIN = Convert.ToInt32(textBoxEIN.Text);
			_Settings.BankNameText = textBoxBankName.Text;
			_Settings.BankRoutingNumber = Convert.ToInt32(textBoxRoutingNumber.Text);
			_Settings.ImmediateNameText = textBoxImmediateName.Text;
			_Settings.ImmediateRoutingNumber = Convert.ToInt32(textBoxImmediateRoutingNumber.Text);
			_Settings.AccountNumber = textBoxAccountNumber.Text;
			_Settings.BalancedNacha = checkBoxBalancedNacha.Checked;
		}

		/// <summary>
		/// Cancel has CausesValidation turned off, so no field's Validating runs, and
		/// Preferences_Closing allows its close without anything being written to _Settings.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			_IsValid = true;
		}
		#endregion

		#region Form Level Functions

		/// <summary>
		/// Stops at the first failure, so only one error is raised and only its tab is shown. Each
		/// routing number is checked before its name, so a successful lookup fills the name before
		/// that name's emptiness check runs.
		/// </summary>
		private bool ValidateForm()
		{
			if (!textBoxCompanyNameValidate())
			{
				return false;
			}
			
			if (!textBoxEINValidate())
			{
				return false;
			}
			
			if (!textBoxRoutingNumberValidate())
			{
				return false;
			}
			
			if (!textBoxBankNameValidate())
			{
				return false;
			}

			if (!textBoxImmediateRoutingNumberValidate())
			{
				return false;
			}
			
			if (!textBoxImmediateNameValidate())
			{
				return false;
			}
			
			if (!textBoxAccountNumberValidate())
			{
				return false;
			}

			return true;
		}
		#endregion
		/// <summary>
		/// Only a close through OK needs _IsValid, set by a passing ValidateForm in buttonOK_Click.
		/// A failed OK leaves it false, so the close that DialogResult.OK starts is cancelled and
		/// the form stays open on the failing tab. Cancel, the close box and Alt+F4 always close.
		/// </summary>
		private void Preferences_Closing(object sender, System.ComponentModel.CancelEventArgs e)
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

		#region Public Properties
		/// <summary>
		/// The property is write-only. Assigning null would throw on the first dereference. A
		/// negative number leaves its masked box unchanged. A value of 12345678 is shown as
		/// "012345678" by the nine-digit zero-padded format.
		/// </summary>
		public Settings Settings
		{
			set
			{
				_Settings = value;
				textBoxCompanyName.Text = _Settings.CompanyNameText;
				if (_Settings.CompanyEIN >= 0)
				{
					textBoxEIN.Text = _Settings.CompanyEIN.ToString("000000000");
				}
				textBoxBankName.Text = _Settings.BankNameText;
				if (_Settings.BankRoutingNumber >= 0)
				{
					textBoxRoutingNumber.Text = _Settings.BankRoutingNumber.ToString("000000000");
				}

				textBoxImmediateName.Text = _Settings.ImmediateNameText;
				if (_Settings.ImmediateRoutingNumber >= 0)
				{
					textBoxImmediateRoutingNumber.Text = _Settings.ImmediateRoutingNumber.ToString("000000000");
				}
				textBoxAccountNumber.Text = _Settings.AccountNumber;
				checkBoxBalancedNacha.Checked = _Settings.BalancedNacha;
			}
		}
		/// <summary>
		/// This and the properties below read and write the controls directly; they neither read
		/// nor update _Settings.
		/// </summary>
		public string BankNameText
		{
			get
			{
				return textBoxBankName.Text;
			}
			set
			{
				textBoxBankName.Text = value;
			}
		}
		/// <summary>
		/// Convert.ToInt32 returns 0 for null text and throws FormatException for empty or
		/// non-numeric text. The setter ignores negative values and pads others to nine digits.
		/// </summary>
		public int BankRoutingNumber
		{
			get
			{
				return Convert.ToInt32(textBoxRoutingNumber.Text);
			}
			set
			{
				if (value >= 0)
				{
					textBoxRoutingNumber.Text = value.ToString("000000000");
				}
			}
		}
		public string CompanyNameText
		{
			get
			{
				return textBoxCompanyName.Text;
			}
			set
			{
				textBoxCompanyName.Text = value;
			}
		}
		/// <summary>
		/// Same conversion and padding as BankRoutingNumber, applied to the EIN box.
		/// </summary>
		public int CompanyEIN
		{
			get
			{
				return Convert.ToInt32(textBoxEIN.Text);
			}
			set
			{
				if (value >= 0)
				{
					textBoxEIN.Text = value.ToString("000000000");
				}
			}
		}
		/// <summary>
		/// Same conversion and padding as BankRoutingNumber, applied to the immediate routing box.
		/// </summary>
		public int ImmediateRoutingNumber
		{
			get
			{
				return Convert.ToInt32(textBoxImmediateRoutingNumber.Text);
			}
			set
			{
				if (value >= 0)
				{
					textBoxImmediateRoutingNumber.Text = value.ToString("000000000");
				}
			}
		}
		public string ImmediateNameText
		{
			get
			{
				return textBoxImmediateName.Text;
			}
			set
			{
				textBoxImmediateName.Text = value;
			}
		}
		public string AccountNumber
		{
			get
			{
				return textBoxAccountNumber.Text;
			}
			set
			{
				textBoxAccountNumber.Text = value;
			}
		}
		/// <summary>
		/// This is the only Miscellaneous-tab value exposed here. Its check box starts checked
		/// until Settings or this setter changes it.
		/// </summary>
		public bool BalancedNacha
		{
			get
			{
				return checkBoxBalancedNacha.Checked;
			}
			set
			{
				checkBoxBalancedNacha.Checked = value;
			}
		}
		#endregion
	}
}
