/*
 * A modal setup dialog collects company, bank, origin and destination details on three wizard
 * pages (Welcome, Company, Bank) and writes them into a caller-supplied Settings object. The
 * Settings setter fills the editors from that object. Next checks only the visible page before
 * moving on, while Finish on the last page checks every field and copies the values back. Each
 * field's Validating handler wraps a matching *Validate method, which sets or clears an error icon
 * and on failure selects the page that holds the field. The _IsValid flag carries the button
 * handlers' verdict to the Closing handler, so Settings must be assigned before Finish can write
 * through _Settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Summary description for PreferencesWizard.
	/// </summary>
	public class PreferencesWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Validation requires this field's Text to be exactly 9 characters, which is the digit
		/// count of the "##-#######" mask without its dash.
		/// </summary>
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
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxAccountNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraButton buttonBack;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxDestinationRoutingNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxDestinationName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxOriginRoutingNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxOriginName;
		private Infragistics.Win.Misc.UltraButton buttonHelp;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Written by the Next, Finish and Cancel click handlers and read by Preferences_Closing to
		/// decide whether the dialog may close.
		/// </summary>
		private bool _IsValid = false;
		/// <summary>
		/// Holds the object passed to the Settings setter; Finish writes the edited values back
		/// into this same instance.
		/// </summary>
		private Settings _Settings = null;

		public PreferencesWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Replaces the designer's ".\\achwizard.chm" namespace. buttonHelp_Click reads
			// helpProvider1.HelpNamespace, so the Help button opens this path too.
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PreferencesWizard));
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxEIN = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxOriginRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxOriginName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxDestinationRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxDestinationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl4.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel11);
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel10);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl4, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl4, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl4, true);
			this.ultraTabPageControl4.Size = new System.Drawing.Size(464, 184);
			// 
			// ultraLabel11
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Top;
			this.ultraLabel11.Appearance = appearance1;
			this.ultraLabel11.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.helpProvider1.SetHelpKeyword(this.ultraLabel11, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel11, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel11.Location = new System.Drawing.Point(8, 40);
			this.ultraLabel11.Name = "ultraLabel11";
			this.helpProvider1.SetShowHelp(this.ultraLabel11, true);
			this.ultraLabel11.Size = new System.Drawing.Size(448, 112);
			this.ultraLabel11.TabIndex = 1;
			this.ultraLabel11.Text = "Thank you for using ACH Wizard. Please take a moment to fill out the information" +
				" on the following pages. Filling in complete and accurate information will ensu" +
				"re that your ACH files are properly formatted.\r\n\r\nPlease click the Next button" +
				" to begin.";
			// 
			// ultraLabel10
			// 
			appearance2.BackColor = System.Drawing.SystemColors.ActiveCaption;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance2.FontData.Name = "Tahoma";
			appearance2.FontData.SizeInPoints = 11F;
			appearance2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance2;
			this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dashed;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel10, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel10, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel10.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel10.Name = "ultraLabel10";
			this.helpProvider1.SetShowHelp(this.ultraLabel10, true);
			this.ultraLabel10.Size = new System.Drawing.Size(448, 23);
			this.ultraLabel10.TabIndex = 0;
			this.ultraLabel10.Text = "Welcome to ACH Wizard!";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Controls.Add(this.textBoxCompanyName);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl1.Controls.Add(this.textBoxEIN);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl1, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl1, true);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(464, 184);
			// 
			// ultraLabel1
			// 
			appearance3.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel1.Appearance = appearance3;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel1, "/Configuration/Setup_Wizard.htm");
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
			appearance4.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxCompanyName.Appearance = appearance4;
			this.textBoxCompanyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxCompanyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxCompanyName, "/Configuration/Setup_Wizard.htm");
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
			appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel2.Appearance = appearance5;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "/Configuration/Setup_Wizard.htm");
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
			appearance6.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxEIN.Appearance = appearance6;
			this.textBoxEIN.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.textBoxEIN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.textBoxEIN.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.helpProvider1.SetHelpKeyword(this.textBoxEIN, "/Configuration/Setup_Wizard.htm");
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
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
			this.ultraTabPageControl2.Controls.Add(this.textBoxOriginRoutingNumber);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel12);
			this.ultraTabPageControl2.Controls.Add(this.textBoxOriginName);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
			this.ultraTabPageControl2.Controls.Add(this.textBoxAccountNumber);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
			this.ultraTabPageControl2.Controls.Add(this.textBoxDestinationRoutingNumber);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
			this.ultraTabPageControl2.Controls.Add(this.textBoxDestinationName);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl2.Controls.Add(this.textBoxRoutingNumber);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl2.Controls.Add(this.textBoxBankName);
			this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl2, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl2, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.helpProvider1.SetShowHelp(this.ultraTabPageControl2, true);
			this.ultraTabPageControl2.Size = new System.Drawing.Size(464, 184);
			// 
			// ultraLabel9
			// 
			appearance7.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel9.Appearance = appearance7;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel9, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel9, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel9.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel9.Name = "ultraLabel9";
			this.helpProvider1.SetShowHelp(this.ultraLabel9, true);
			this.ultraLabel9.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel9.TabIndex = 6;
			this.ultraLabel9.Text = "Immediate Origin Routing Number:";
			// 
			// textBoxOriginRoutingNumber
			// 
			appearance8.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxOriginRoutingNumber.Appearance = appearance8;
			this.textBoxOriginRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.textBoxOriginRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.helpProvider1.SetHelpKeyword(this.textBoxOriginRoutingNumber, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxOriginRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxOriginRoutingNumber.InputMask = "#########";
			this.textBoxOriginRoutingNumber.Location = new System.Drawing.Point(240, 80);
			this.textBoxOriginRoutingNumber.Name = "textBoxOriginRoutingNumber";
			this.textBoxOriginRoutingNumber.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxOriginRoutingNumber, true);
			this.textBoxOriginRoutingNumber.Size = new System.Drawing.Size(200, 20);
			this.textBoxOriginRoutingNumber.TabIndex = 7;
			this.textBoxOriginRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOriginRoutingNumber_Validating);
			// 
			// ultraLabel12
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel12.Appearance = appearance9;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel12, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel12, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel12.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel12.Name = "ultraLabel12";
			this.helpProvider1.SetShowHelp(this.ultraLabel12, true);
			this.ultraLabel12.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel12.TabIndex = 8;
			this.ultraLabel12.Text = "Immediate Origin Name:";
			// 
			// textBoxOriginName
			// 
			appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxOriginName.Appearance = appearance10;
			this.textBoxOriginName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxOriginName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxOriginName, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxOriginName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxOriginName.Location = new System.Drawing.Point(240, 104);
			this.textBoxOriginName.MaxLength = 23;
			this.textBoxOriginName.Name = "textBoxOriginName";
			this.textBoxOriginName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxOriginName, true);
			this.textBoxOriginName.Size = new System.Drawing.Size(200, 21);
			this.textBoxOriginName.TabIndex = 9;
			this.textBoxOriginName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOriginName_Validating);
			// 
			// ultraLabel8
			// 
			appearance11.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel8.Appearance = appearance11;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel8, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel8.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel8.Name = "ultraLabel8";
			this.helpProvider1.SetShowHelp(this.ultraLabel8, true);
			this.ultraLabel8.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel8.TabIndex = 4;
			this.ultraLabel8.Text = "Account Number:";
			// 
			// textBoxAccountNumber
			// 
			appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxAccountNumber.Appearance = appearance12;
			this.textBoxAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxAccountNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxAccountNumber, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxAccountNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxAccountNumber.Location = new System.Drawing.Point(240, 56);
			this.textBoxAccountNumber.MaxLength = 17;
			this.textBoxAccountNumber.Name = "textBoxAccountNumber";
			this.helpProvider1.SetShowHelp(this.textBoxAccountNumber, true);
			this.textBoxAccountNumber.Size = new System.Drawing.Size(200, 21);
			this.textBoxAccountNumber.TabIndex = 5;
			this.textBoxAccountNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAccountNumber_Validating);
			// 
			// ultraLabel6
			// 
			appearance13.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel6.Appearance = appearance13;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel6, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel6.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel6.Name = "ultraLabel6";
			this.helpProvider1.SetShowHelp(this.ultraLabel6, true);
			this.ultraLabel6.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel6.TabIndex = 10;
			this.ultraLabel6.Text = "Immediate Destination Routing Number:";
			// 
			// textBoxDestinationRoutingNumber
			// 
			appearance14.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxDestinationRoutingNumber.Appearance = appearance14;
			this.textBoxDestinationRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.textBoxDestinationRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.helpProvider1.SetHelpKeyword(this.textBoxDestinationRoutingNumber, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxDestinationRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxDestinationRoutingNumber.InputMask = "#########";
			this.textBoxDestinationRoutingNumber.Location = new System.Drawing.Point(240, 128);
			this.textBoxDestinationRoutingNumber.Name = "textBoxDestinationRoutingNumber";
			this.textBoxDestinationRoutingNumber.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxDestinationRoutingNumber, true);
			this.textBoxDestinationRoutingNumber.Size = new System.Drawing.Size(200, 20);
			this.textBoxDestinationRoutingNumber.TabIndex = 11;
			this.textBoxDestinationRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDestinationRoutingNumber_Validating);
			// 
			// ultraLabel7
			// 
			appearance15.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel7.Appearance = appearance15;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel7, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel7.Location = new System.Drawing.Point(8, 152);
			this.ultraLabel7.Name = "ultraLabel7";
			this.helpProvider1.SetShowHelp(this.ultraLabel7, true);
			this.ultraLabel7.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel7.TabIndex = 12;
			this.ultraLabel7.Text = "Immediate Destination Name:";
			// 
			// textBoxDestinationName
			// 
			appearance16.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxDestinationName.Appearance = appearance16;
			this.textBoxDestinationName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxDestinationName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxDestinationName, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxDestinationName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxDestinationName.Location = new System.Drawing.Point(240, 152);
			this.textBoxDestinationName.MaxLength = 23;
			this.textBoxDestinationName.Name = "textBoxDestinationName";
			this.textBoxDestinationName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxDestinationName, true);
			this.textBoxDestinationName.Size = new System.Drawing.Size(200, 21);
			this.textBoxDestinationName.TabIndex = 13;
			this.textBoxDestinationName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDestinationName_Validating);
			// 
			// ultraLabel4
			// 
			appearance17.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel4.Appearance = appearance17;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel4, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel4.Name = "ultraLabel4";
			this.helpProvider1.SetShowHelp(this.ultraLabel4, true);
			this.ultraLabel4.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel4.TabIndex = 0;
			this.ultraLabel4.Text = "Bank Routing Number:";
			// 
			// textBoxRoutingNumber
			// 
			appearance18.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxRoutingNumber.Appearance = appearance18;
			this.textBoxRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.textBoxRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.helpProvider1.SetHelpKeyword(this.textBoxRoutingNumber, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxRoutingNumber.InputMask = "#########";
			this.textBoxRoutingNumber.Location = new System.Drawing.Point(240, 8);
			this.textBoxRoutingNumber.Name = "textBoxRoutingNumber";
			this.textBoxRoutingNumber.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxRoutingNumber, true);
			this.textBoxRoutingNumber.Size = new System.Drawing.Size(200, 20);
			this.textBoxRoutingNumber.TabIndex = 1;
			this.textBoxRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRoutingNumber_Validating);
			// 
			// ultraLabel3
			// 
			appearance19.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel3.Appearance = appearance19;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel3, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.helpProvider1.SetShowHelp(this.ultraLabel3, true);
			this.ultraLabel3.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Bank Name:";
			// 
			// textBoxBankName
			// 
			appearance20.TextHAlign = Infragistics.Win.HAlign.Left;
			this.textBoxBankName.Appearance = appearance20;
			this.textBoxBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.helpProvider1.SetHelpKeyword(this.textBoxBankName, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxBankName, System.Windows.Forms.HelpNavigator.Topic);
			this.textBoxBankName.Location = new System.Drawing.Point(240, 32);
			this.textBoxBankName.MaxLength = 23;
			this.textBoxBankName.Name = "textBoxBankName";
			this.textBoxBankName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxBankName, true);
			this.textBoxBankName.Size = new System.Drawing.Size(200, 21);
			this.textBoxBankName.TabIndex = 3;
			this.textBoxBankName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBankName_Validating);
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
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(320, 216);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(232, 216);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "Next >";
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
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
			this.helpProvider1.SetHelpKeyword(this.ultraTabControl1, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabControl1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabControl1.Location = new System.Drawing.Point(8, 8);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.helpProvider1.SetShowHelp(this.ultraTabControl1, true);
			this.ultraTabControl1.Size = new System.Drawing.Size(464, 184);
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.ultraTabControl1.TabIndex = 0;
			ultraTab1.Key = "Welcome";
			ultraTab1.TabPage = this.ultraTabPageControl4;
			ultraTab1.Text = "Welcome";
			ultraTab2.Key = "Company";
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = "Company";
			ultraTab3.Key = "Bank";
			ultraTab3.TabPage = this.ultraTabPageControl2;
			ultraTab3.Text = "Bank";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									   ultraTab1,
																									   ultraTab2,
																									   ultraTab3});
			this.ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.ultraTabControl1_ActiveTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.helpProvider1.SetHelpKeyword(this.ultraTabSharedControlsPage1, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTabSharedControlsPage1, System.Windows.Forms.HelpNavigator.Topic);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.helpProvider1.SetShowHelp(this.ultraTabSharedControlsPage1, true);
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(464, 184);
			// 
			// buttonBack
			// 
			this.buttonBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.helpProvider1.SetHelpKeyword(this.buttonBack, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonBack, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonBack.Location = new System.Drawing.Point(152, 216);
			this.buttonBack.Name = "buttonBack";
			this.helpProvider1.SetShowHelp(this.buttonBack, true);
			this.buttonBack.TabIndex = 3;
			this.buttonBack.Text = "< Back";
			this.buttonBack.Visible = false;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.buttonHelp.CausesValidation = false;
			this.helpProvider1.SetHelpKeyword(this.buttonHelp, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonHelp.Location = new System.Drawing.Point(400, 216);
			this.buttonHelp.Name = "buttonHelp";
			this.helpProvider1.SetShowHelp(this.buttonHelp, true);
			this.buttonHelp.TabIndex = 24;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// PreferencesWizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(482, 247);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.ultraLabel5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "/Configuration/Setup_Wizard.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PreferencesWizard";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Setup Wizard";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Preferences_Closing);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Setting e.Cancel in a Validating handler keeps focus in the field until its value
		/// passes. The other field handlers below follow the same pattern.
		/// </summary>
		private void textBoxCompanyName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!textBoxCompanyNameValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only emptiness is checked here; the designer caps the field at 23 characters and forces
		/// upper case.
		/// </summary>
		private bool textBoxCompanyNameValidate()
		{
			if( textBoxCompanyName.Text.Length == 0 )
			{
				// Selecting the owning page matters when ValidateForm runs from the Bank page,
				// because otherwise the error icon would sit on a hidden page.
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
		
		private bool textBoxEINValidate()
		{
			// Any length other than 9 fails, including an empty field or a partly filled mask.
			if(textBoxEIN.Text.Length != 9)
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
			if(!textBoxEINValidate())
			{
				e.Cancel = true;
			}
		}

		private void textBoxBankName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!textBoxBankNameValidate())
			{
				e.Cancel = true;
			}
		}

		private bool textBoxBankNameValidate()
		{
			if( textBoxBankName.Text.Length == 0 )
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
			if(!textBoxRoutingNumberValidate())
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Besides the length check, this method resolves the routing number to a bank name and
		/// overwrites the Bank Name field with it, so a hand-typed name is replaced whenever this
		/// runs.
		/// </summary>
		private bool textBoxRoutingNumberValidate()
		{
			if(textBoxRoutingNumber.Text.Length != 9)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
				return false;
			}
			else

			{
				errorProvider1.SetError(textBoxRoutingNumber, null);
			}
			// At most 9 digits reach this line, so the largest value, 999999999, fits in an int.
			// Leading zeros are dropped, for example "011000015" becomes 11000015.
			int iRoutingNumber = Convert.ToInt32(textBoxRoutingNumber.Text, 10);
			// Passing the name field's MaxLength (23) keeps the looked-up name within what the
			// editor can hold.
			string bankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(iRoutingNumber, textBoxBankName.MaxLength);
			// A null or empty name means the number was not recognised. The name field is then
			// cleared so that an earlier lookup's name does not stay paired with a bad number.
			if(bankName != null && bankName.Length > 0)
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

		private bool textBoxAccountNumberValidate()
		{
			if( textBoxAccountNumber.Text.Length == 0 )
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
			if(!textBoxAccountNumberValidate())
			{
				e.Cancel = true;
			}
		}
		
		private void textBoxOriginRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!textBoxOriginRoutingNumberValidate())
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// This works like textBoxRoutingNumberValidate, but it fills textBoxOriginName instead.
		/// </summary>
		private bool textBoxOriginRoutingNumberValidate()
		{
			if(textBoxOriginRoutingNumber.Text.Length != 9)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxOriginRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxOriginRoutingNumber, null);
			}
			int iRoutingNumber = Convert.ToInt32(textBoxOriginRoutingNumber.Text, 10);
			// The length limit comes from textBoxDestinationName. Both name fields have MaxLength
			// 23, so the limit is the same as textBoxOriginName's.
			string bankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(iRoutingNumber, textBoxDestinationName.MaxLength);
			if(bankName != null && bankName.Length > 0)
			{
				textBoxOriginName.Text = bankName;
				errorProvider1.SetError(textBoxOriginRoutingNumber, null);
				return true;
			}
			else
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				textBoxOriginName.Text = "";
				errorProvider1.SetError(textBoxOriginRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
				return false;
			}
			
		}

		private void textBoxOriginName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!textBoxOriginNameValidate())
			{
				e.Cancel = true;
			}
		}

		private bool textBoxOriginNameValidate()
		{
			if( textBoxOriginName.Text.Length == 0 )
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxOriginName, ResourceManager.GetString("ImmediateNameLength"));
				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxOriginName, null);
				return true;
			}
		}

		private void textBoxDestinationRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!textBoxDestinationRoutingNumberValidate())
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// This works like textBoxRoutingNumberValidate, but it fills textBoxDestinationName.
		/// </summary>
		private bool textBoxDestinationRoutingNumberValidate()
		{
			if(textBoxDestinationRoutingNumber.Text.Length != 9)
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxDestinationRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxDestinationRoutingNumber, null);
			}
			
			int iRoutingNumber = Convert.ToInt32(textBoxDestinationRoutingNumber.Text, 10);
			string bankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(iRoutingNumber, textBoxDestinationName.MaxLength);
			if(bankName != null && bankName.Length > 0)
			{
				textBoxDestinationName.Text = bankName;
				errorProvider1.SetError(textBoxDestinationRoutingNumber, null);
				return true;
			}
			else
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				textBoxDestinationName.Text = "";
				errorProvider1.SetError(textBoxDestinationRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
				return false;
			}
		}

		private void textBoxDestinationName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!textBoxDestinationNameValidate())
			{
				e.Cancel = true;
			}
		}

		private bool textBoxDestinationNameValidate()
		{
			if( textBoxDestinationName.Text.Length == 0 )
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
				errorProvider1.SetError(textBoxDestinationName, ResourceManager.GetString("ImmediateNameLength"));
				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxDestinationName, null);
				return true;
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// ultraTabControl1_ActiveTabChanged sets DialogResult.OK only on the last page, so
			// this branch is the Finish click and the else branch is Next.
			if( this.buttonOK.DialogResult == DialogResult.OK)
			{
				// Returning with _IsValid false makes Preferences_Closing refuse the close, which
				// leaves the dialog open on the page of the first failing field.
				_IsValid = this.ValidateForm();
				if(!_IsValid)
				{
					return;
				}
				else
				{
					//Set Company Name and Federal EIN.
					_Settings.CompanyNameText = textBoxCompanyName.Text;
					// Parsing drops leading zeros, for example "012345678" is stored as 12345678.
					// The Settings setter restores them with the "000000000" format.
					_Settings.CompanyEin = Convert.ToInt32(textBoxEIN.Text, System.Globalization.CultureInfo.InvariantCulture);

					//Set Bank Name, Routing Number, and Account Number.
					_Settings.BankNameText = textBoxBankName.Text;
					_Settings.BankRoutingNumber = Convert.ToInt32(textBoxRoutingNumber.Text, System.Globalization.CultureInfo.InvariantCulture);
					_Settings.AccountNumber = textBoxAccountNumber.Text;
					
					//Set Origin Name and Routing Number
					_Settings.OriginNameText = textBoxOriginName.Text;
					_Settings.OriginRoutingNumber = Convert.ToInt32(textBoxOriginRoutingNumber.Text, System.Globalization.CultureInfo.InvariantCulture);
					
					//Set Destination Name and Routing Number
					_Settings.DestinationNameText = textBoxDestinationName.Text;
					_Settings.DestinationRoutingNumber = Convert.ToInt32(textBoxDestinationRoutingNumber.Text, System.Globalization.CultureInfo.InvariantCulture);
				}			
			}
			else
			{
				// Only the visible page is checked, so Next never blocks on fields of a page the
				// user has not reached. The Welcome page has no fields and always passes.
				if(this.ultraTabControl1.SelectedTab.Key == "Bank")
				{
					_IsValid = ValidateBankTab();
				}
				else if(this.ultraTabControl1.SelectedTab.Key == "Company")
				{
					_IsValid = ValidateCompanyTab();
				}
				else
				{
					_IsValid = true;
				}
				
				if(_IsValid)
				{
					// This stays in range because the last page turns the button into Finish,
					// which takes the other branch. For example, Company at index 1 moves to Bank
					// at index 2.
					int newTabIndex = this.ultraTabControl1.SelectedTab.Index + 1;
					this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[newTabIndex];
				}
			}
		}

		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			// On the Welcome page the index would be -1, so nothing happens; Back is also hidden
			// there.
			int newTabIndex = this.ultraTabControl1.SelectedTab.Index - 1;
			if( newTabIndex >= 0)
			{
				this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[newTabIndex];
			}
		}

		private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
		{
			// Page 0 hides Back. The last page (index 2 of 3 tabs) turns Next into Finish and
			// makes it the AcceptButton, so Enter finishes only there. Any middle page shows both
			// Back and Next.
			if(e.Tab.Index == 0)
			{
				this.buttonBack.Hide();
				this.buttonOK.DialogResult = DialogResult.None;
				this.buttonOK.Text = ResourceManager.GetString("Next");
				this.AcceptButton = null;
			}
			else if(e.Tab.Index == this.ultraTabControl1.Tabs.Count - 1)
			{
				this.buttonBack.Show();
				this.buttonOK.DialogResult = DialogResult.OK;
				this.AcceptButton = buttonOK;
				this.buttonOK.Text = ResourceManager.GetString("Finish");
			}
			else
			{
				this.buttonBack.Show();
				this.buttonOK.DialogResult = DialogResult.None;
				this.AcceptButton = null;
				this.buttonOK.Text = ResourceManager.GetString("Next");
			}
		}

		/// <summary>
		/// Cancel has CausesValidation off, and Preferences_Closing lets its close through without
		/// checking the fields.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Setting the flag also makes the first test in Preferences_Closing true.
			_IsValid = true;
		}

		private bool ValidateCompanyTab()
		{
			// The name is checked before the EIN, so only the first failing field gets its error
			// shown and its page selected.
			if(!this.textBoxCompanyNameValidate())
			{
				return false;
			}
			
			if(!this.textBoxEINValidate())
			{
				return false;
			}
			
			return true;

		}

		private bool ValidateBankTab()
		{
			// Each routing number is checked before its name field because a successful lookup
			// fills that name. An empty name with a valid number therefore passes.
			if(!this.textBoxRoutingNumberValidate())
			{
				return false;
			}
			if(!this.textBoxBankNameValidate())
			{
				return false;
			}
			if(!this.textBoxAccountNumberValidate())
			{
				return false;
			}
			if(!this.textBoxOriginRoutingNumberValidate())
			{
				return false;
			}
			if(!this.textBoxOriginNameValidate())
			{
				return false;
			}
			if(!this.textBoxDestinationRoutingNumberValidate())
			{
				return false;
			}
			if(!this.textBoxDestinationNameValidate())
			{
				return false;
			}
			
			return true;
		}
		
		private bool ValidateForm()
		{
			// The Company page is checked first, so a failure there selects the Company page even
			// when Bank fields are also wrong.
			if(!ValidateCompanyTab())
			{
				return false;
			}

			if(!ValidateBankTab())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Only a Finish (DialogResult.OK) that failed validation is refused, so it keeps the dialog
		/// open. Cancel, the close box and Alt+F4 close it on any page.
		/// </summary>
		private void Preferences_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// DialogResult here is the form's result, which Cancel or the close box sets to
			// something other than OK.
			if(_IsValid || DialogResult != DialogResult.OK)
			{
				e.Cancel = false;
			}
			else
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The property has a setter only. Callers keep their own reference, and after Finish that
		/// same object holds the edited values.
		/// </summary>
		public Settings Settings
		{
			
			set
			{
				_Settings = value;
				
				// The setter assumes value is not null, because every line below reads from
				// _Settings.
				textBoxCompanyName.Text = _Settings.CompanyNameText;
				// A negative number leaves the editor blank. Otherwise it is zero-padded to 9
				// digits, for example 12345 becomes "000012345", which the 9-character length
				// checks accept.
				if(_Settings.CompanyEin >= 0)
				{
					textBoxEIN.Text = _Settings.CompanyEin.ToString("000000000");
				}

				textBoxBankName.Text = _Settings.BankNameText;
				if(_Settings.BankRoutingNumber >= 0)
				{
					textBoxRoutingNumber.Text = _Settings.BankRoutingNumber.ToString("000000000");
				}
				textBoxAccountNumber.Text = _Settings.AccountNumber;

				textBoxOriginName.Text = _Settings.OriginNameText;
				if(_Settings.OriginRoutingNumber >= 0)
				{
					textBoxOriginRoutingNumber.Text = _Settings.OriginRoutingNumber.ToString("000000000");
				}

				textBoxDestinationName.Text = _Settings.DestinationNameText;
				if(_Settings.DestinationRoutingNumber >= 0)
				{
					textBoxDestinationRoutingNumber.Text = _Settings.DestinationRoutingNumber.ToString("000000000");
				}
			}
		}

		/// <summary>
		/// Opens the help file at the setup wizard topic, using the namespace the constructor set
		/// from MainForm.HelpNamespacePath.
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "/Configuration/Setup_Wizard.htm");
		}
	}
}
