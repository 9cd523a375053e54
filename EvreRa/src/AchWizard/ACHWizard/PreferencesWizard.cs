/*
 * A three-tab setup dialog (Welcome, Company, Bank) collects company and bank identifiers, checks
 * each field, and copies the values into a Settings object when the user presses Finish. The
 * Settings setter loads the editors first. Each field has a Validate method that shows or clears
 * an error icon and switches to that field's tab. Next checks only the current tab before moving
 * on, while Finish checks every field. ActiveTabChanged turns the OK button into Next or Finish,
 * and Preferences_Closing holds the dialog open after a failed Finish until _IsValid is true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace EvreRa.ACHWizard {
  /// <summary>
  /// Modal dialog form. Settings must be assigned before Finish is pressed, because buttonOK_Click
  /// writes straight into _Settings.
  /// </summary>
  public class PreferencesWizard : System.Windows.Forms.Form {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private UltraMaskedEdit textBoxEIN;
    private UltraTextEditor textBoxCompanyName;
    private UltraTextEditor textBoxBankName;
    private UltraMaskedEdit textBoxRoutingNumber;
    private UltraLabel ultraLabel1;
    private UltraLabel ultraLabel2;
    private UltraLabel ultraLabel3;
    private UltraLabel ultraLabel4;
    private UltraLabel ultraLabel5;
    private UltraButton buttonCancel;
    private UltraButton buttonOK;
    private ErrorProvider errorProvider1;
    private HelpProvider helpProvider1;
    private UltraTabControl ultraTabControl1;
    private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private UltraTabPageControl ultraTabPageControl1;
    private UltraTabPageControl ultraTabPageControl2;
    private UltraLabel ultraLabel6;
    private UltraLabel ultraLabel7;
    private UltraMaskedEdit textBoxImmediateRoutingNumber;
    private UltraTextEditor textBoxImmediateName;
    private UltraTextEditor textBoxAccountNumber;
    private UltraLabel ultraLabel8;
    private UltraTabPageControl ultraTabPageControl4;
    private UltraLabel ultraLabel10;
    private UltraLabel ultraLabel11;
    private UltraButton buttonBack;
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Gates Preferences_Closing for Finish: a close through OK goes ahead only while this is
    /// true. Any other close goes ahead.
    /// </summary>
    private bool _IsValid = false;
    /// <summary>
    /// Object loaded by the Settings setter. A successful Finish writes all seven values back into
    /// it, and it is left untouched otherwise.
    /// </summary>
    private Settings _Settings = null;

    public PreferencesWizard() {
      //
      // Required for Windows Form Designer support
      //
      this.InitializeComponent();
      // Runs after InitializeComponent, so it replaces the relative help path set there. The
      // directory string is joined with no separator, so it must already end with one.
      helpProvider1.HelpNamespace = MainForm.GetCurrentDirectory()+"achwizard.chm";
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }


    /// <summary>
    /// Designer interface
    /// </summary>
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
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
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.textBoxAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.textBoxImmediateRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.textBoxImmediateName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
      this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(464, 184);
      // 
      // ultraLabel11
      // 
      appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
      appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
      this.ultraLabel11.Appearance = appearance1;
      this.ultraLabel11.Location = new System.Drawing.Point(8, 40);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(448, 112);
      this.ultraLabel11.TabIndex = 1;
      this.ultraLabel11.Text = "Thank you for using ACH Wizard. Please take a moment to fill out the information" +
      " on the following pages. Filling in complete and accurate information will ens" +
      "ure that your NACHA/ACH files are properly formatted.\r\n\r\nPlease click the Next" +
      " button to begin.";
      // 
      // ultraLabel10
      // 
      appearance6.BackColor = System.Drawing.SystemColors.ControlDark;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraLabel10.Appearance = appearance6;
      this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Raised;
      this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Glossy;
      this.ultraLabel10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.ultraLabel10.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel10.Name = "ultraLabel10";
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
      this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl1, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl1, System.Windows.Forms.HelpNavigator.Topic);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.helpProvider1.SetShowHelp(this.ultraTabPageControl1, true);
      this.ultraTabPageControl1.Size = new System.Drawing.Size(464, 184);
      // 
      // ultraLabel1
      // 
      appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
      this.ultraLabel1.Appearance = appearance2;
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
      appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
      this.textBoxCompanyName.Appearance = appearance3;
      this.textBoxCompanyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textBoxCompanyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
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
      appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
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
      appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
      this.textBoxEIN.Appearance = appearance7;
      this.textBoxEIN.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.textBoxEIN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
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
      this.ultraTabPageControl2.Size = new System.Drawing.Size(464, 184);
      // 
      // ultraLabel8
      // 
      appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
      this.ultraLabel8.Appearance = appearance8;
      this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.ultraLabel8, System.Windows.Forms.HelpNavigator.Topic);
      this.ultraLabel8.Location = new System.Drawing.Point(8, 104);
      this.ultraLabel8.Name = "ultraLabel8";
      this.helpProvider1.SetShowHelp(this.ultraLabel8, true);
      this.ultraLabel8.Size = new System.Drawing.Size(224, 23);
      this.ultraLabel8.TabIndex = 13;
      this.ultraLabel8.Text = "Account Number:";
      // 
      // textBoxAccountNumber
      // 
      appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
      this.textBoxAccountNumber.Appearance = appearance9;
      this.textBoxAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textBoxAccountNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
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
      // ultraLabel6
      // 
      appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
      this.ultraLabel6.Appearance = appearance11;
      this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.ultraLabel6, System.Windows.Forms.HelpNavigator.Topic);
      this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
      this.ultraLabel6.Name = "ultraLabel6";
      this.helpProvider1.SetShowHelp(this.ultraLabel6, true);
      this.ultraLabel6.Size = new System.Drawing.Size(224, 23);
      this.ultraLabel6.TabIndex = 8;
      this.ultraLabel6.Text = "Immediate Destination Routing Number:";
      // 
      // textBoxImmediateRoutingNumber
      // 
      appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
      this.textBoxImmediateRoutingNumber.Appearance = appearance16;
      this.textBoxImmediateRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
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
      // ultraLabel7
      // 
      appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
      this.ultraLabel7.Appearance = appearance15;
      this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.ultraLabel7, System.Windows.Forms.HelpNavigator.Topic);
      this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
      this.ultraLabel7.Name = "ultraLabel7";
      this.helpProvider1.SetShowHelp(this.ultraLabel7, true);
      this.ultraLabel7.Size = new System.Drawing.Size(224, 23);
      this.ultraLabel7.TabIndex = 10;
      this.ultraLabel7.Text = "Immediate Destination Name:";
      // 
      // textBoxImmediateName
      // 
      appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
      this.textBoxImmediateName.Appearance = appearance14;
      this.textBoxImmediateName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textBoxImmediateName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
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
      // ultraLabel4
      // 
      appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
      this.ultraLabel4.Appearance = appearance17;
      this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.ultraLabel4, System.Windows.Forms.HelpNavigator.Topic);
      this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel4.Name = "ultraLabel4";
      this.helpProvider1.SetShowHelp(this.ultraLabel4, true);
      this.ultraLabel4.Size = new System.Drawing.Size(224, 23);
      this.ultraLabel4.TabIndex = 4;
      this.ultraLabel4.Text = "Bank Routing Number:";
      // 
      // textBoxRoutingNumber
      // 
      appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
      this.textBoxRoutingNumber.Appearance = appearance21;
      this.textBoxRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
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
      // ultraLabel3
      // 
      appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
      this.ultraLabel3.Appearance = appearance19;
      this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.ultraLabel3, System.Windows.Forms.HelpNavigator.Topic);
      this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel3.Name = "ultraLabel3";
      this.helpProvider1.SetShowHelp(this.ultraLabel3, true);
      this.ultraLabel3.Size = new System.Drawing.Size(224, 23);
      this.ultraLabel3.TabIndex = 6;
      this.ultraLabel3.Text = "Bank Name:";
      // 
      // textBoxBankName
      // 
      appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
      this.textBoxBankName.Appearance = appearance12;
      this.textBoxBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textBoxBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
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
      // ultraLabel5
      // 
      this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.GlossyShadowHighlighted;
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
      this.helpProvider1.SetHelpKeyword(this.buttonCancel, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
      this.buttonCancel.Location = new System.Drawing.Point(400, 216);
      this.buttonCancel.Name = "buttonCancel";
      this.helpProvider1.SetShowHelp(this.buttonCancel, true);
      this.buttonCancel.TabIndex = 2;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonOK
      // 
      this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProvider1.SetHelpKeyword(this.buttonOK, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
      this.buttonOK.Location = new System.Drawing.Point(312, 216);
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
      this.helpProvider1.SetHelpKeyword(this.ultraTabControl1, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.ultraTabControl1, System.Windows.Forms.HelpNavigator.Topic);
      this.ultraTabControl1.Location = new System.Drawing.Point(8, 8);
      this.ultraTabControl1.Name = "ultraTabControl1";
      this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.helpProvider1.SetShowHelp(this.ultraTabControl1, true);
      this.ultraTabControl1.Size = new System.Drawing.Size(464, 184);
      this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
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
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(464, 184);
      // 
      // buttonBack
      // 
      this.buttonBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProvider1.SetHelpKeyword(this.buttonBack, "achwizard.chm::/preferences.htm");
      this.helpProvider1.SetHelpNavigator(this.buttonBack, System.Windows.Forms.HelpNavigator.Topic);
      this.buttonBack.Location = new System.Drawing.Point(232, 216);
      this.buttonBack.Name = "buttonBack";
      this.helpProvider1.SetShowHelp(this.buttonBack, true);
      this.buttonBack.TabIndex = 3;
      this.buttonBack.Text = "< Back";
      this.buttonBack.Visible = false;
      this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
      // 
      // PreferencesWizard
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(482, 247);
      this.Controls.Add(this.buttonBack);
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

    /// <summary>
    /// Cancelling the Validating event keeps focus in the editor until its value passes.
    /// </summary>
    private void textBoxCompanyName_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      if(!this.textBoxCompanyNameValidate()) {
        e.Cancel = true;
      }
    }
    private bool textBoxCompanyNameValidate(){
      if (textBoxCompanyName.Text.Length == 0) {
        // Switching to the owning tab makes the error icon visible when this check runs from
        // Finish on a different tab.
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Company"];
        errorProvider1.SetError(textBoxCompanyName, ResourceManager.GetString("CompanyNameLength"));
        return false;
      }
      errorProvider1.SetError(textBoxCompanyName, null);
      return true;
    }
    private bool textBoxEINValidate() {
      // The check expects the nine digits of the ##-####### mask, without the hyphen. A partly
      // typed EIN such as 12-345 fails.
      if (textBoxEIN.Text.Length != 9) {
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Company"];
        errorProvider1.SetError(textBoxEIN, ResourceManager.GetString("EINLength"));
        return false;
      }
      errorProvider1.SetError(textBoxEIN, null);
      return true;
    }
    private void textBoxEIN_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      if(!this.textBoxEINValidate()) {
        e.Cancel = true;
      }
    }
    private void textBoxBankName_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      if(!this.textBoxBankNameValidate()) {
        e.Cancel = true;
      }
    }
    private bool textBoxBankNameValidate(){
      if(textBoxBankName.Text.Length == 0) {
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
        errorProvider1.SetError(textBoxBankName, ResourceManager.GetString("BankNameLength"));
        return false;
      }
      errorProvider1.SetError(textBoxBankName, null);
      return true;
    }
    private void textBoxRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      if(!this.textBoxRoutingNumberValidate()) {
        e.Cancel = true;
      }
    }
    private bool textBoxRoutingNumberValidate(){
      if(this.textBoxRoutingNumber.Text.Length != 9) {
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
        errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
        return false;
      }
      errorProvider1.SetError(textBoxRoutingNumber, null);
      // Nine decimal digits are at most 999,999,999, which is well within Int32, so this
      // conversion cannot overflow once the length check has passed.
      int routingNumber = Convert.ToInt32(textBoxRoutingNumber.Text,10);
      // The lookup result is capped at the bank name editor's MaxLength of 23. On success it
      // overwrites whatever the user typed as the bank name, and on failure it blanks that field.
      string bankName = MainForm.GetMainForm().GetBankNameFromRoutingNumber(routingNumber,textBoxBankName.MaxLength);
      if (bankName == null || bankName.Length <= 0){
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
        textBoxBankName.Text = "";
        errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
        return false;
      }
      else {
        textBoxBankName.Text = bankName;
        errorProvider1.SetError(textBoxRoutingNumber, null);
      }
      return true;
    }
    private void textBoxImmediateRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      if(!this.textBoxImmediateRoutingNumberValidate()) {
        e.Cancel = true;
      }
    }
    private bool textBoxImmediateRoutingNumberValidate(){
      if(this.textBoxImmediateRoutingNumber.Text.Length != 9) {
        ultraTabControl1.SelectedTab=  ultraTabControl1.Tabs["Bank"];
        errorProvider1.SetError(textBoxImmediateRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
        return false;
      }
      errorProvider1.SetError(textBoxImmediateRoutingNumber, null);

      int routingNumber = Convert.ToInt32(textBoxImmediateRoutingNumber.Text,10);
      // Same lookup as for the bank routing number, but the result goes into the immediate
      // destination name field, capped at its 23-character limit.
      string bankName = MainForm.GetMainForm().GetBankNameFromRoutingNumber(routingNumber,textBoxImmediateName.MaxLength);
      if (bankName == null || bankName.Length <= 0){
        ultraTabControl1.SelectedTab=ultraTabControl1.Tabs["Bank"];
        textBoxImmediateName.Text = "";
        errorProvider1.SetError(textBoxImmediateRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
        return false;
      }
      else {
        textBoxImmediateName.Text = bankName;
        errorProvider1.SetError(textBoxImmediateRoutingNumber, null);
      }
      return true;
    }
    private void textBoxImmediateName_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      if(!this.textBoxImmediateNameValidate()){
        e.Cancel = true;
      }
    }
    private bool textBoxImmediateNameValidate(){
      if(this.textBoxImmediateName.Text.Length == 0){
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
        errorProvider1.SetError(textBoxImmediateName, ResourceManager.GetString("ImmediateNameLength"));
        return false;
      }
      errorProvider1.SetError(textBoxImmediateName, null);
      return true;
    }
    private bool textBoxAccountNumberValidate(){
      if(this.textBoxAccountNumber.Text.Length == 0){
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
        errorProvider1.SetError(textBoxAccountNumber, ResourceManager.GetString("AccountNumberLength"));
        return false;
      }
      errorProvider1.SetError(textBoxAccountNumber, null);
      return true;
    }
    private void textBoxAccountNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      if(!this.textBoxAccountNumberValidate()){
        e.Cancel = true;
      }
    }
    /// <summary>
    /// The button works in two modes, chosen by the DialogResult that ActiveTabChanged gives it. On
    /// the last tab it is Finish (DialogResult.OK): the form closes after this handler, and
    /// Preferences_Closing cancels the close unless _IsValid was set here.
    /// </summary>
    private void buttonOK_Click(object sender, System.EventArgs e){
      if (buttonOK.DialogResult == DialogResult.OK) {
        // Every field is checked again, because the user may have skipped fields by using the tab
        // headers instead of Next.
        _IsValid = ValidateForm();
        if (_IsValid) {
          _Settings.CompanyNameText = this.textBoxCompanyName.Text;
          // The EIN editor's text is the nine raw digits, so Convert.ToInt32 yields the full
          // number, for example "123456789" gives 123456789.
          _Settings.CompanyEIN = Convert.ToInt32(this.textBoxEIN.Text);
          _Settings.BankNameText = this.textBoxBankName.Text;
          _Settings.BankRoutingNumber = Convert.ToInt32(this.textBoxRoutingNumber.Text);
          _Settings.ImmediateNameText = this.textBoxImmediateName.Text;
          _Settings.ImmediateRoutingNumber = Convert.ToInt32(this.textBoxImmediateRoutingNumber.Text);
          _Settings.AccountNumber = this.textBoxAccountNumber.Text;
        }
      }
      else {
        // Next mode: only the current tab's fields must pass before the wizard moves on. The
        // Welcome tab has no fields, so it always advances.
        if (ultraTabControl1.SelectedTab.Key == "Bank") {
          _IsValid = ValidateBankTab();
        }
        else if (ultraTabControl1.SelectedTab.Key == "Company") {
          _IsValid = ValidateCompanyTab();
        }
        else {
          _IsValid = true;
        }
        if (_IsValid) {
          // Next appears only on tabs before the last one, so index+1 is always a valid tab; from
          // Company (index 1) it moves to Bank (index 2).
          int index = ultraTabControl1.SelectedTab.Index+1;
          ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[index];
        }
      }
    }
    private void buttonBack_Click(object sender, System.EventArgs e){
      // On the Welcome tab the Back button is hidden, but the >= 0 guard still stops index -1 from
      // being used.
      int index = ultraTabControl1.SelectedTab.Index-1;
      if(index >= 0){
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[index];
      }
    }
    /// <summary>
    /// Changing the selected tab also fires this handler, so Next, Back and clicking the tab
    /// headers all leave the buttons matching the tab shown.
    /// </summary>
    private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e){
      if (e.Tab.Index == 0) {
        buttonBack.Hide();
        buttonOK.DialogResult = DialogResult.None;
        buttonOK.Text = ResourceManager.GetString("Next");
        this.AcceptButton = null;
      }
      else if (e.Tab.Index == ultraTabControl1.Tabs.Count - 1) {
        buttonBack.Show();
        buttonOK.DialogResult = DialogResult.OK;
        // Enter triggers Finish only on the last tab. On the other tabs AcceptButton is null, so
        // Enter does not advance the wizard.
        this.AcceptButton = buttonOK;
        buttonOK.Text = ResourceManager.GetString("Finish");
      }
      else {
        buttonBack.Show();
        buttonOK.DialogResult = DialogResult.None;
        this.AcceptButton = null;
        buttonOK.Text = ResourceManager.GetString("Next");
      }
    }
    private void buttonCancel_Click(object sender, System.EventArgs e){
      // The Cancel button has CausesValidation off, so field checks do not block it, and
      // Preferences_Closing allows any close but OK.
      this._IsValid = true;
    }
    /// <summary>
    /// The checks stop at the first failure, so only one error icon is set per call; the EIN is not
    /// checked while the company name is empty.
    /// </summary>
    private bool ValidateCompanyTab(){
      if(this.textBoxCompanyNameValidate() == false) {
        return false;
      }
      if(this.textBoxEINValidate() == false) {
        return false;
      }
      else {
        return true;
      }
    }
    /// <summary>
    /// The routing number is checked before the bank name because its lookup fills the bank name
    /// in. An empty bank name with a valid routing number therefore passes.
    /// </summary>
    private bool ValidateBankTab(){
      if (this.textBoxRoutingNumberValidate() == false) {
        return false;
      }
      if (this.textBoxBankNameValidate() == false) {
          return false;
      }
      if (this.textBoxImmediateRoutingNumberValidate() == false) {
        return false;
      }
      if (this.textBoxImmediateNameValidate() == false) {
        return false;
      }
      if (this.textBoxAccountNumberValidate() == false) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// The Company tab is checked first, so when both tabs have errors the dialog ends up showing
    /// the Company tab.
    /// </summary>
    private bool ValidateForm(){
      if(this.ValidateCompanyTab() == false) {
        return false;
      }
      if (this.ValidateBankTab() == false) {
          return false;
      }
      return true;
    }
    /// <summary>
    /// A close is cancelled only when the result is OK and the last Finish check failed. For
    /// example, Finish with a blank EIN sets _IsValid false, so the dialog stays open on the
    /// Company tab.
    /// </summary>
    private void Preferences_Closing(object sender, System.ComponentModel.CancelEventArgs e){
      if(_IsValid || DialogResult != DialogResult.OK)
        e.Cancel = false;
      else
        e.Cancel = true;
    }

    /// <summary>
    /// This property has a setter only. A negative number leaves its editor unchanged, and other
    /// numbers are padded to nine digits, so 12345678 becomes "012345678" and passes the length
    /// check.
    /// </summary>
    public Settings Settings {
      set {
        this._Settings = value;
        this.textBoxCompanyName.Text = this._Settings.CompanyNameText;
        if(this._Settings.CompanyEIN >= 0)
          this.textBoxEIN.Text = this._Settings.CompanyEIN.ToString("000000000");
        this.textBoxBankName.Text = this._Settings.BankNameText;
        if(this._Settings.BankRoutingNumber >= 0)
          this.textBoxRoutingNumber.Text = this._Settings.BankRoutingNumber.ToString("000000000");
        this.textBoxImmediateName.Text = this._Settings.ImmediateNameText;
        if(this._Settings.ImmediateRoutingNumber >= 0)
          this.textBoxImmediateRoutingNumber.Text = this._Settings.ImmediateRoutingNumber.ToString("000000000");
        this.textBoxAccountNumber.Text = this._Settings.AccountNumber;
      }
    }
    /// <summary>
    /// These properties read and write the editors directly. They do not touch _Settings, which
    /// changes only on a successful Finish.
    /// </summary>
    public string BankNameText {
      get { return this.textBoxBankName.Text; }
      set { this.textBoxBankName.Text = value; }
    }
    public int BankRoutingNumber{
      // The editor text is parsed on every call, so the result reflects the current edit rather
      // than a value that has been checked.
      get { return Convert.ToInt32(this.textBoxRoutingNumber.Text); }
      set{ 
        if(value >= 0)
          this.textBoxRoutingNumber.Text = value.ToString("000000000");
      }
    }
    public string CompanyNameText {
      get { return this.textBoxCompanyName.Text; }
      set { this.textBoxCompanyName.Text = value; }
    }
    public int CompanyEIN{
      // The EIN editor's text is its nine raw digits, so the parsed value has no hyphen. This
      // property round-trips with the padded format used by its setter.
      get { return Convert.ToInt32(this.textBoxEIN.Text); }
      set {
        if(value >= 0)
          this.textBoxEIN.Text = value.ToString("000000000");
      }
    }
    public int ImmediateRoutingNumber{
      get { return Convert.ToInt32(this.textBoxImmediateRoutingNumber.Text); }
      set {
        if(value >= 0)
          this.textBoxImmediateRoutingNumber.Text = value.ToString("000000000");
      }
    }
    public string ImmediateNameText{
      get { return this.textBoxImmediateName.Text; }
      set { this.textBoxImmediateName.Text = value; }
    }
    public string AccountNumber{
      get { return this.textBoxAccountNumber.Text; }
      set { this.textBoxAccountNumber.Text = value; }
    }
  }
}
