/*
 * A modal preferences dialog that loads a Settings value into controls on five tabs, checks the
 * required company, bank and ACH fields, and writes the edited values back when OK passes. The
 * caller must assign Settings before the dialog's OK can run, because the setter fills the
 * controls and buttonOK_Click writes back through the same held _Settings. Each required field is
 * checked by its own Validating handler when focus leaves it, and again all together by
 * ValidateForm on OK. Every check selects the failing field's tab and sets or clears that field's
 * ErrorProvider message. The _IsValid flag, set by the two button handlers, tells the Closing
 * handler whether to keep the dialog open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace EvreRa.AchWizard
{
    /// <summary>
    /// Summary description for Preferences.
    /// </summary>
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
        /// <summary>
        /// Result of the last OK or Cancel click, read by Preferences_Closing. It starts false, so
        /// only the button handlers and the DialogResult test decide whether a close goes through.
        /// </summary>
        private bool _IsValid = false;
        /// <summary>
        /// Filled only by the Settings setter and written to only in buttonOK_Click; it stays null
        /// until the caller assigns Settings.
        /// </summary>
        private Settings _Settings = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxAccountNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxBalancedNacha;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxTasklistOnStartup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxOutputDirectory;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxFtpHostName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxFtpUsername;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textBoxFtpPort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxFtpPassword;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxFtpPassiveMode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxIgnoreInvalidRoutingNumbers;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxAddCRLF;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxFtpRemotePath;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxDestinationRoutingNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxDestinationName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxOriginRoutingNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxOriginName;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Preferences()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent, so it replaces the "achwizard.chm" namespace the
            // designer code assigns. buttonHelp_Click and F1 help then both use MainForm's path.
            this.helpProvider1.HelpNamespace = MainForm.HelpNamespacePath;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is null when no component was added to it, so it is only
            // disposed when present.
            if (disposing && components != null)
            {
                components.Dispose();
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
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Preferences));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxEIN = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxOriginRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxOriginName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxDestinationRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxDestinationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.textBoxFtpRemotePath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.checkBoxFtpPassiveMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.textBoxFtpPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxFtpPort = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxFtpUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxFtpHostName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.checkBoxAddCRLF = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxIgnoreInvalidRoutingNumbers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.textBoxOutputDirectory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFtpPort)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.textBoxCompanyName);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.textBoxEIN);
            this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl1, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl1, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.helpProvider1.SetShowHelp(this.ultraTabPageControl1, true);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(460, 158);
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel1, "/Configuration/Preferences.htm");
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
            appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxCompanyName.Appearance = appearance2;
            this.textBoxCompanyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompanyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxCompanyName, "/Configuration/Preferences.htm");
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
            appearance3.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "/Configuration/Preferences.htm");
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
            appearance4.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxEIN.Appearance = appearance4;
            this.textBoxEIN.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.textBoxEIN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.textBoxEIN.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.helpProvider1.SetHelpKeyword(this.textBoxEIN, "/Configuration/Preferences.htm");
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
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl5.Controls.Add(this.textBoxOriginRoutingNumber);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl5.Controls.Add(this.textBoxOriginName);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl5.Controls.Add(this.textBoxDestinationRoutingNumber);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl5.Controls.Add(this.textBoxDestinationName);
            this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl5, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl5, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.helpProvider1.SetShowHelp(this.ultraTabPageControl5, true);
            this.ultraTabPageControl5.Size = new System.Drawing.Size(460, 158);
            // 
            // ultraLabel15
            // 
            appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel15.Appearance = appearance5;
            this.ultraLabel15.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel15, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel15, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel15.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel15.Name = "ultraLabel15";
            this.helpProvider1.SetShowHelp(this.ultraLabel15, true);
            this.ultraLabel15.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel15.TabIndex = 0;
            this.ultraLabel15.Text = "Immediate Origin Routing Number:";
            // 
            // textBoxOriginRoutingNumber
            // 
            appearance6.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxOriginRoutingNumber.Appearance = appearance6;
            this.textBoxOriginRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.textBoxOriginRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.helpProvider1.SetHelpKeyword(this.textBoxOriginRoutingNumber, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxOriginRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxOriginRoutingNumber.InputMask = "#########";
            this.textBoxOriginRoutingNumber.Location = new System.Drawing.Point(240, 8);
            this.textBoxOriginRoutingNumber.Name = "textBoxOriginRoutingNumber";
            this.textBoxOriginRoutingNumber.Nullable = false;
            this.helpProvider1.SetShowHelp(this.textBoxOriginRoutingNumber, true);
            this.textBoxOriginRoutingNumber.Size = new System.Drawing.Size(200, 20);
            this.textBoxOriginRoutingNumber.TabIndex = 1;
            this.textBoxOriginRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOriginRoutingNumber_Validating);
            // 
            // ultraLabel16
            // 
            appearance7.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel16.Appearance = appearance7;
            this.ultraLabel16.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel16, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel16, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel16.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.helpProvider1.SetShowHelp(this.ultraLabel16, true);
            this.ultraLabel16.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel16.TabIndex = 2;
            this.ultraLabel16.Text = "Immediate Origin Name:";
            // 
            // textBoxOriginName
            // 
            appearance8.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxOriginName.Appearance = appearance8;
            this.textBoxOriginName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxOriginName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxOriginName, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxOriginName, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxOriginName.Location = new System.Drawing.Point(240, 32);
            this.textBoxOriginName.MaxLength = 23;
            this.textBoxOriginName.Name = "textBoxOriginName";
            this.textBoxOriginName.Nullable = false;
            this.helpProvider1.SetShowHelp(this.textBoxOriginName, true);
            this.textBoxOriginName.Size = new System.Drawing.Size(200, 21);
            this.textBoxOriginName.TabIndex = 3;
            this.textBoxOriginName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOriginName_Validating);
            // 
            // ultraLabel6
            // 
            appearance9.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel6, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProvider1.SetShowHelp(this.ultraLabel6, true);
            this.ultraLabel6.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Immediate Destination Routing Number:";
            // 
            // textBoxDestinationRoutingNumber
            // 
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxDestinationRoutingNumber.Appearance = appearance10;
            this.textBoxDestinationRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.textBoxDestinationRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.helpProvider1.SetHelpKeyword(this.textBoxDestinationRoutingNumber, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxDestinationRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxDestinationRoutingNumber.InputMask = "#########";
            this.textBoxDestinationRoutingNumber.Location = new System.Drawing.Point(240, 56);
            this.textBoxDestinationRoutingNumber.Name = "textBoxDestinationRoutingNumber";
            this.textBoxDestinationRoutingNumber.Nullable = false;
            this.helpProvider1.SetShowHelp(this.textBoxDestinationRoutingNumber, true);
            this.textBoxDestinationRoutingNumber.Size = new System.Drawing.Size(200, 20);
            this.textBoxDestinationRoutingNumber.TabIndex = 5;
            this.textBoxDestinationRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDestinationRoutingNumber_Validating);
            // 
            // ultraLabel7
            // 
            appearance11.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel7, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.helpProvider1.SetShowHelp(this.ultraLabel7, true);
            this.ultraLabel7.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "Immediate Destination Name:";
            // 
            // textBoxDestinationName
            // 
            appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxDestinationName.Appearance = appearance12;
            this.textBoxDestinationName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDestinationName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxDestinationName, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxDestinationName, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxDestinationName.Location = new System.Drawing.Point(240, 80);
            this.textBoxDestinationName.MaxLength = 23;
            this.textBoxDestinationName.Name = "textBoxDestinationName";
            this.textBoxDestinationName.Nullable = false;
            this.helpProvider1.SetShowHelp(this.textBoxDestinationName, true);
            this.textBoxDestinationName.Size = new System.Drawing.Size(200, 21);
            this.textBoxDestinationName.TabIndex = 7;
            this.textBoxDestinationName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDestinationName_Validating);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl2.Controls.Add(this.textBoxAccountNumber);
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
            appearance13.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel8, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel8.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.helpProvider1.SetShowHelp(this.ultraLabel8, true);
            this.ultraLabel8.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel8.TabIndex = 13;
            this.ultraLabel8.Text = "Account Number:";
            // 
            // textBoxAccountNumber
            // 
            appearance14.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxAccountNumber.Appearance = appearance14;
            this.textBoxAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxAccountNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxAccountNumber, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxAccountNumber, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxAccountNumber.Location = new System.Drawing.Point(240, 56);
            this.textBoxAccountNumber.MaxLength = 17;
            this.textBoxAccountNumber.Name = "textBoxAccountNumber";
            this.helpProvider1.SetShowHelp(this.textBoxAccountNumber, true);
            this.textBoxAccountNumber.Size = new System.Drawing.Size(200, 21);
            this.textBoxAccountNumber.TabIndex = 12;
            this.textBoxAccountNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAccountNumber_Validating);
            // 
            // ultraLabel4
            // 
            appearance15.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "/Configuration/Preferences.htm");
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
            appearance16.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxRoutingNumber.Appearance = appearance16;
            this.textBoxRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.textBoxRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.helpProvider1.SetHelpKeyword(this.textBoxRoutingNumber, "/Configuration/Preferences.htm");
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
            appearance17.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel3.Appearance = appearance17;
            this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "/Configuration/Preferences.htm");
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
            appearance18.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxBankName.Appearance = appearance18;
            this.textBoxBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxBankName, "/Configuration/Preferences.htm");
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
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.textBoxFtpRemotePath);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl4.Controls.Add(this.checkBoxFtpPassiveMode);
            this.ultraTabPageControl4.Controls.Add(this.textBoxFtpPassword);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl4.Controls.Add(this.textBoxFtpPort);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl4.Controls.Add(this.textBoxFtpUsername);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl4.Controls.Add(this.textBoxFtpHostName);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(460, 158);
            // 
            // textBoxFtpRemotePath
            // 
            this.textBoxFtpRemotePath.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxFtpRemotePath, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxFtpRemotePath, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxFtpRemotePath.Location = new System.Drawing.Point(152, 80);
            this.textBoxFtpRemotePath.Name = "textBoxFtpRemotePath";
            this.helpProvider1.SetShowHelp(this.textBoxFtpRemotePath, true);
            this.textBoxFtpRemotePath.Size = new System.Drawing.Size(160, 21);
            this.textBoxFtpRemotePath.TabIndex = 9;
            // 
            // ultraLabel14
            // 
            appearance19.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel14.Appearance = appearance19;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel14, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel14, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel14.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel14.Name = "ultraLabel14";
            this.helpProvider1.SetShowHelp(this.ultraLabel14, true);
            this.ultraLabel14.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel14.TabIndex = 8;
            this.ultraLabel14.Text = "Remote Path:";
            // 
            // checkBoxFtpPassiveMode
            // 
            this.checkBoxFtpPassiveMode.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxFtpPassiveMode.Checked = true;
            this.checkBoxFtpPassiveMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpProvider1.SetHelpKeyword(this.checkBoxFtpPassiveMode, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.checkBoxFtpPassiveMode, System.Windows.Forms.HelpNavigator.Topic);
            this.checkBoxFtpPassiveMode.Location = new System.Drawing.Point(8, 104);
            this.checkBoxFtpPassiveMode.Name = "checkBoxFtpPassiveMode";
            this.helpProvider1.SetShowHelp(this.checkBoxFtpPassiveMode, true);
            this.checkBoxFtpPassiveMode.Size = new System.Drawing.Size(136, 20);
            this.checkBoxFtpPassiveMode.TabIndex = 10;
            this.checkBoxFtpPassiveMode.Text = "Passive FTP Mode";
            // 
            // textBoxFtpPassword
            // 
            this.textBoxFtpPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxFtpPassword, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxFtpPassword, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxFtpPassword.Location = new System.Drawing.Point(152, 56);
            this.textBoxFtpPassword.Name = "textBoxFtpPassword";
            this.helpProvider1.SetShowHelp(this.textBoxFtpPassword, true);
            this.textBoxFtpPassword.Size = new System.Drawing.Size(160, 21);
            this.textBoxFtpPassword.TabIndex = 7;
            // 
            // ultraLabel13
            // 
            appearance20.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel13.Appearance = appearance20;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel13, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel13, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel13.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel13.Name = "ultraLabel13";
            this.helpProvider1.SetShowHelp(this.ultraLabel13, true);
            this.ultraLabel13.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel13.TabIndex = 6;
            this.ultraLabel13.Text = "Password:";
            // 
            // textBoxFtpPort
            // 
            appearance21.TextHAlign = Infragistics.Win.HAlign.Left;
            this.textBoxFtpPort.Appearance = appearance21;
            this.textBoxFtpPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxFtpPort, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxFtpPort, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxFtpPort.Location = new System.Drawing.Point(392, 8);
            this.textBoxFtpPort.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.textBoxFtpPort.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.textBoxFtpPort.MaxValue = 65535;
            this.textBoxFtpPort.MinValue = 1;
            this.textBoxFtpPort.Name = "textBoxFtpPort";
            this.textBoxFtpPort.PromptChar = ' ';
            this.helpProvider1.SetShowHelp(this.textBoxFtpPort, true);
            this.textBoxFtpPort.Size = new System.Drawing.Size(64, 21);
            this.textBoxFtpPort.TabIndex = 3;
            // 
            // ultraLabel12
            // 
            appearance22.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel12.Appearance = appearance22;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel12, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel12, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel12.Location = new System.Drawing.Point(320, 8);
            this.ultraLabel12.Name = "ultraLabel12";
            this.helpProvider1.SetShowHelp(this.ultraLabel12, true);
            this.ultraLabel12.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel12.TabIndex = 2;
            this.ultraLabel12.Text = "Port:";
            // 
            // textBoxFtpUsername
            // 
            this.textBoxFtpUsername.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxFtpUsername, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxFtpUsername, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxFtpUsername.Location = new System.Drawing.Point(152, 32);
            this.textBoxFtpUsername.Name = "textBoxFtpUsername";
            this.helpProvider1.SetShowHelp(this.textBoxFtpUsername, true);
            this.textBoxFtpUsername.Size = new System.Drawing.Size(160, 21);
            this.textBoxFtpUsername.TabIndex = 5;
            // 
            // ultraLabel11
            // 
            appearance23.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel11.Appearance = appearance23;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel11, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel11, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel11.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel11.Name = "ultraLabel11";
            this.helpProvider1.SetShowHelp(this.ultraLabel11, true);
            this.ultraLabel11.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel11.TabIndex = 4;
            this.ultraLabel11.Text = "Username:";
            // 
            // textBoxFtpHostName
            // 
            this.textBoxFtpHostName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxFtpHostName, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxFtpHostName, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxFtpHostName.Location = new System.Drawing.Point(152, 8);
            this.textBoxFtpHostName.Name = "textBoxFtpHostName";
            this.helpProvider1.SetShowHelp(this.textBoxFtpHostName, true);
            this.textBoxFtpHostName.Size = new System.Drawing.Size(160, 21);
            this.textBoxFtpHostName.TabIndex = 1;
            // 
            // ultraLabel10
            // 
            appearance24.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel10.Appearance = appearance24;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel10, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel10, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel10.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel10.Name = "ultraLabel10";
            this.helpProvider1.SetShowHelp(this.ultraLabel10, true);
            this.ultraLabel10.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel10.TabIndex = 0;
            this.ultraLabel10.Text = "Host Name / Address:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.checkBoxAddCRLF);
            this.ultraTabPageControl3.Controls.Add(this.checkBoxIgnoreInvalidRoutingNumbers);
            this.ultraTabPageControl3.Controls.Add(this.textBoxOutputDirectory);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl3.Controls.Add(this.checkBoxTasklistOnStartup);
            this.ultraTabPageControl3.Controls.Add(this.checkBoxBalancedNacha);
            this.helpProvider1.SetHelpKeyword(this.ultraTabPageControl3, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraTabPageControl3, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.helpProvider1.SetShowHelp(this.ultraTabPageControl3, true);
            this.ultraTabPageControl3.Size = new System.Drawing.Size(460, 158);
            // 
            // checkBoxAddCRLF
            // 
            this.checkBoxAddCRLF.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAddCRLF.Checked = true;
            this.checkBoxAddCRLF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpProvider1.SetHelpKeyword(this.checkBoxAddCRLF, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.checkBoxAddCRLF, System.Windows.Forms.HelpNavigator.Topic);
            this.checkBoxAddCRLF.Location = new System.Drawing.Point(8, 32);
            this.checkBoxAddCRLF.Name = "checkBoxAddCRLF";
            this.helpProvider1.SetShowHelp(this.checkBoxAddCRLF, true);
            this.checkBoxAddCRLF.Size = new System.Drawing.Size(184, 20);
            this.checkBoxAddCRLF.TabIndex = 1;
            this.checkBoxAddCRLF.Text = "Add Carriage Return";
            // 
            // checkBoxIgnoreInvalidRoutingNumbers
            // 
            this.checkBoxIgnoreInvalidRoutingNumbers.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.checkBoxIgnoreInvalidRoutingNumbers, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.checkBoxIgnoreInvalidRoutingNumbers, System.Windows.Forms.HelpNavigator.Topic);
            this.checkBoxIgnoreInvalidRoutingNumbers.Location = new System.Drawing.Point(8, 80);
            this.checkBoxIgnoreInvalidRoutingNumbers.Name = "checkBoxIgnoreInvalidRoutingNumbers";
            this.helpProvider1.SetShowHelp(this.checkBoxIgnoreInvalidRoutingNumbers, true);
            this.checkBoxIgnoreInvalidRoutingNumbers.Size = new System.Drawing.Size(184, 20);
            this.checkBoxIgnoreInvalidRoutingNumbers.TabIndex = 3;
            this.checkBoxIgnoreInvalidRoutingNumbers.Text = "Ignore Invalid Routing Numbers";
            // 
            // textBoxOutputDirectory
            // 
            this.textBoxOutputDirectory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.helpProvider1.SetHelpKeyword(this.textBoxOutputDirectory, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxOutputDirectory, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxOutputDirectory.Location = new System.Drawing.Point(184, 104);
            this.textBoxOutputDirectory.Name = "textBoxOutputDirectory";
            this.helpProvider1.SetShowHelp(this.textBoxOutputDirectory, true);
            this.textBoxOutputDirectory.Size = new System.Drawing.Size(240, 21);
            this.textBoxOutputDirectory.TabIndex = 5;
            // 
            // ultraLabel9
            // 
            appearance25.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraLabel9.Appearance = appearance25;
            this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel9, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel9, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel9.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel9.Name = "ultraLabel9";
            this.helpProvider1.SetShowHelp(this.ultraLabel9, true);
            this.ultraLabel9.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel9.TabIndex = 4;
            this.ultraLabel9.Text = "Output Directory:";
            // 
            // checkBoxTasklistOnStartup
            // 
            this.checkBoxTasklistOnStartup.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.checkBoxTasklistOnStartup, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.checkBoxTasklistOnStartup, System.Windows.Forms.HelpNavigator.Topic);
            this.checkBoxTasklistOnStartup.Location = new System.Drawing.Point(8, 56);
            this.checkBoxTasklistOnStartup.Name = "checkBoxTasklistOnStartup";
            this.helpProvider1.SetShowHelp(this.checkBoxTasklistOnStartup, true);
            this.checkBoxTasklistOnStartup.Size = new System.Drawing.Size(184, 20);
            this.checkBoxTasklistOnStartup.TabIndex = 2;
            this.checkBoxTasklistOnStartup.Text = "Show Tasklist on Startup";
            // 
            // checkBoxBalancedNacha
            // 
            this.checkBoxBalancedNacha.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBalancedNacha.Checked = true;
            this.checkBoxBalancedNacha.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpProvider1.SetHelpKeyword(this.checkBoxBalancedNacha, "/Configuration/Preferences.htm");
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
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(312, 216);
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
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(232, 216);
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
            this.helpProvider1.HelpNamespace = "achwizard.chm";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.helpProvider1.SetHelpKeyword(this.ultraTabControl1, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraTabControl1, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraTabControl1.Location = new System.Drawing.Point(8, 8);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.helpProvider1.SetShowHelp(this.ultraTabControl1, true);
            this.ultraTabControl1.Size = new System.Drawing.Size(464, 184);
            this.ultraTabControl1.TabIndex = 24;
            ultraTab10.Key = "Company";
            ultraTab10.TabPage = this.ultraTabPageControl1;
            ultraTab10.Text = "Company";
            ultraTab11.Key = "ACH";
            ultraTab11.TabPage = this.ultraTabPageControl5;
            ultraTab11.Text = "ACH";
            ultraTab12.Key = "Bank";
            ultraTab12.TabPage = this.ultraTabPageControl2;
            ultraTab12.Text = "Bank";
            ultraTab13.Key = "Communications";
            ultraTab13.TabPage = this.ultraTabPageControl4;
            ultraTab13.Text = "Communications";
            ultraTab14.Key = "Miscellaneous";
            ultraTab14.TabPage = this.ultraTabPageControl3;
            ultraTab14.Text = "Miscellaneous";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(460, 158);
            // 
            // buttonHelp
            // 
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.buttonHelp.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.buttonHelp, "/Configuration/Preferences.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonHelp.Location = new System.Drawing.Point(392, 216);
            this.buttonHelp.Name = "buttonHelp";
            this.helpProvider1.SetShowHelp(this.buttonHelp, true);
            this.buttonHelp.TabIndex = 25;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // Preferences
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(482, 247);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.ultraLabel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "/Configuration/Preferences.htm");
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
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFtpPort)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void textBoxCompanyName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel keeps focus in the field until the name is filled in. Cancel and Help
            // skip this because their CausesValidation is false.
            if (!textBoxCompanyNameValidate())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Empty text fails. Length is the only test here, and the designer caps the box at 23
        /// characters and forces upper case.
        /// </summary>
        private bool textBoxCompanyNameValidate()
        {
            // Validate Company Name
            // Required Value
            if (textBoxCompanyName.Text.Length == 0)
            {
                // The tab is switched first so the error icon is visible even when the check runs
                // from ValidateForm while another tab is showing.
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Company"];
                errorProvider1.SetError(textBoxCompanyName, ResourceManager.GetString("CompanyNameLength"));
                return false;
            }
            errorProvider1.SetError(textBoxCompanyName, null);
            return true;
        }

        /// <summary>
        /// The check wants exactly nine characters in Text, the same string buttonOK_Click later
        /// parses as an integer. A partly typed EIN such as seven digits fails here rather than at
        /// the conversion.
        /// </summary>
        private bool textBoxEINValidate()
        {
            // Validate EIN
            // Required Value
            if (textBoxEIN.Text.Length != 9)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Company"];
                errorProvider1.SetError(textBoxEIN, ResourceManager.GetString("EINLength"));
                return false;
            }
            errorProvider1.SetError(textBoxEIN, null);
            return true;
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

        private bool textBoxBankNameValidate()
        {
            // Validate Bank Name
            // Required Value
            if (textBoxBankName.Text.Length == 0)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
                errorProvider1.SetError(textBoxBankName, ResourceManager.GetString("BankNameLength"));
                return false;
            }
            errorProvider1.SetError(textBoxBankName, null);
            return true;
        }

        private void textBoxRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!textBoxRoutingNumberValidate())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Two stages: first the length must be nine, then the number must map to a known bank. A
        /// successful lookup also overwrites the Bank Name box.
        /// </summary>
        private bool textBoxRoutingNumberValidate()
        {
            // Validate Routing Number
            // Required Value
            if (textBoxRoutingNumber.Text.Length != 9)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
                errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
                return false;
            }
            errorProvider1.SetError(textBoxRoutingNumber, null);

            // Nine decimal digits fit in an int, because the largest, 999999999, is below
            // 2147483647. Passing base 10 keeps leading zeros from changing the value, so
            // "021000021" becomes 21000021.
            int routingNumber = Convert.ToInt32(textBoxRoutingNumber.Text, 10);
            // The name box's MaxLength (23) is passed so the returned name fits the box it is
            // written into.
            string bankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(routingNumber, textBoxBankName.MaxLength);
            // A null or empty name means the lookup found no bank. The name box is then cleared so
            // an earlier bank's name does not stay next to an invalid number.
            if ((bankName == null) || (bankName.Length <= 0))
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
                textBoxBankName.Text = "";
                errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
                return false;
            }
            // Whatever the user typed as the bank name is replaced by the looked-up name. Because
            // ValidateForm runs this check before textBoxBankNameValidate, a valid routing number
            // also satisfies the bank-name check.
            textBoxBankName.Text = bankName;
            errorProvider1.SetError(textBoxRoutingNumber, null);
            return true;
        }

        private bool textBoxAccountNumberValidate()
        {
            // Validate Account Number
            // Required Value
            if (textBoxAccountNumber.Text.Length == 0)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Bank"];
                errorProvider1.SetError(textBoxAccountNumber, ResourceManager.GetString("AccountNumberLength"));
                return false;
            }
            errorProvider1.SetError(textBoxAccountNumber, null);
            return true;
        }

        private void textBoxAccountNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!textBoxAccountNumberValidate())
            {
                e.Cancel = true;
            }
        }

        private void textBoxDestinationRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!textBoxDestinationRoutingNumberValidate())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-stage check as the bank routing number, but errors select the "ACH" tab and the
        /// looked-up name goes into the Immediate Destination Name box.
        /// </summary>
        private bool textBoxDestinationRoutingNumberValidate()
        {
            // Validate Routing Number
            // Required Value
            if (textBoxDestinationRoutingNumber.Text.Length != 9)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["ACH"];
                errorProvider1.SetError(textBoxDestinationRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
                return false;
            }
            errorProvider1.SetError(textBoxDestinationRoutingNumber, null);

            int routingNumber = Convert.ToInt32(textBoxDestinationRoutingNumber.Text, 10);
            string bankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(routingNumber, textBoxDestinationName.MaxLength);
            if ((bankName == null) || (bankName.Length <= 0))
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["ACH"];
                textBoxDestinationName.Text = "";
                errorProvider1.SetError(textBoxDestinationRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
                return false;
            }
            textBoxDestinationName.Text = bankName;
            errorProvider1.SetError(textBoxDestinationRoutingNumber, null);
            return true;
        }

        private void textBoxDestinationName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!textBoxDestinationNameValidate())
            {
                e.Cancel = true;
            }
        }

        private bool textBoxDestinationNameValidate()
        {
            // Validate Name
            // Required Value
            if (textBoxDestinationName.Text.Length == 0)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["ACH"];
                errorProvider1.SetError(textBoxDestinationName, ResourceManager.GetString("ImmediateNameLength"));
                return false;
            }
            errorProvider1.SetError(textBoxDestinationName, null);
            return true;
        }

        private void textBoxOriginRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!textBoxOriginRoutingNumberValidate())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-stage check for the origin routing number; on success the looked-up name
        /// replaces the Immediate Origin Name text.
        /// </summary>
        private bool textBoxOriginRoutingNumberValidate()
        {
            // Validate Routing Number
            // Required Value
            if (textBoxOriginRoutingNumber.Text.Length != 9)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["ACH"];
                errorProvider1.SetError(textBoxOriginRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
                return false;
            }
            errorProvider1.SetError(textBoxOriginRoutingNumber, null);

            int routingNumber = Convert.ToInt32(textBoxOriginRoutingNumber.Text, 10);
            string bankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(routingNumber, textBoxDestinationName.MaxLength);
            if ((bankName == null) || (bankName.Length <= 0))
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["ACH"];
                textBoxOriginName.Text = "";
                errorProvider1.SetError(textBoxOriginRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
                return false;
            }
            textBoxOriginName.Text = bankName;
            errorProvider1.SetError(textBoxOriginRoutingNumber, null);
            return true;
        }

        private void textBoxOriginName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!textBoxOriginNameValidate())
            {
                e.Cancel = true;
            }
        }

        private bool textBoxOriginNameValidate()
        {
            // Validate Name
            // Required Value
            if (textBoxOriginName.Text.Length == 0)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["ACH"];
                errorProvider1.SetError(textBoxOriginName, ResourceManager.GetString("ImmediateNameLength"));
                return false;
            }
            errorProvider1.SetError(textBoxOriginName, null);
            return true;
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // ValidateForm re-checks every required field even if none was visited, so an
            // untouched empty field is still caught.
            _IsValid = ValidateForm();
            if (!_IsValid)
            {
                // Returning early leaves _IsValid false. With DialogResult already OK from the
                // button, Preferences_Closing then cancels the close and the dialog stays open on
                // the failing tab.
                return;
            }

            // Every field, checked or not, is copied here. The four numeric strings passed
            // validation, so each holds nine digits and converts to an int without overflow.
            _Settings.CompanyNameText = textBoxCompanyName.Text;
            // The EIN string goes through the same int conversion, so a value such as "012345678"
            // is stored as 12345678. The Settings setter pads it back to nine digits.
            _Settings.CompanyEin = Convert.ToInt32(textBoxEIN.Text, System.Globalization.CultureInfo.InvariantCulture);
            _Settings.BankNameText = textBoxBankName.Text;
            _Settings.BankRoutingNumber = Convert.ToInt32(textBoxRoutingNumber.Text, System.Globalization.CultureInfo.InvariantCulture);
            _Settings.AccountNumber = textBoxAccountNumber.Text;
            _Settings.DestinationNameText = textBoxDestinationName.Text;
            _Settings.DestinationRoutingNumber = Convert.ToInt32(textBoxDestinationRoutingNumber.Text, System.Globalization.CultureInfo.InvariantCulture);
            _Settings.OriginNameText = textBoxOriginName.Text;
            _Settings.OriginRoutingNumber = Convert.ToInt32(textBoxOriginRoutingNumber.Text, System.Globalization.CultureInfo.InvariantCulture);
            _Settings.BalancedNacha = checkBoxBalancedNacha.Checked;
            _Settings.IgnoreInvalidRoutingNumbers = checkBoxIgnoreInvalidRoutingNumbers.Checked;
            _Settings.AddCRLF = checkBoxAddCRLF.Checked;
            _Settings.FtpHostName = textBoxFtpHostName.Text;
            _Settings.FtpUsername = textBoxFtpUsername.Text;
            _Settings.FtpPassword = textBoxFtpPassword.Text;
            // Value is an object, so it is cast. The designer limits the editor to 1 through
            // 65535.
            _Settings.FtpPort = (int)textBoxFtpPort.Value;
            _Settings.FtpRemotePath = textBoxFtpRemotePath.Text;
            _Settings.FtpPassiveMode = checkBoxFtpPassiveMode.Checked;
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Marks the close as allowed. Cancel has CausesValidation false, so no field check
            // runs before this, and entered values are never copied to _Settings.
            _IsValid = true;
        }

        /// <summary>
        /// Fields are checked in tab order and the first failure stops the chain, so only one tab
        /// is selected and one new error is shown at a time.
        /// </summary>
        private bool ValidateForm()
        {
            // Check All Fields
            if (!textBoxCompanyNameValidate()) return false;
            if (!textBoxEINValidate()) return false;
            // The routing number comes before the bank name because its lookup fills the Bank Name
            // box. In the other order, an empty name box would fail before the lookup could fill
            // it.
            if (!textBoxRoutingNumberValidate()) return false;
            if (!textBoxBankNameValidate()) return false;
            if (!textBoxAccountNumberValidate()) return false;
            // Origin and destination follow the same order: the routing lookup fills the name box,
            // then the name check runs.
            if (!textBoxOriginRoutingNumberValidate()) return false;
            if (!textBoxOriginNameValidate()) return false;
            if (!textBoxDestinationRoutingNumberValidate()) return false;
            if (!textBoxDestinationNameValidate()) return false;
            
            return true;
        }

        /// <summary>
        /// Only an OK that failed validation is blocked: it keeps the dialog open with the error
        /// icon and the offending tab shown. Cancel, the title-bar close box and Alt+F4 close it
        /// and change nothing.
        /// </summary>
        private void Preferences_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Either condition alone lets the dialog close. For example, a title-bar close leaves
            // DialogResult at Cancel even when _IsValid is false.
            if (_IsValid || DialogResult != DialogResult.OK)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Write-only. Assigning it stores the Settings and loads every control from it, so it must
        /// happen before OK is clicked; buttonOK_Click dereferences _Settings without a null test.
        /// </summary>
        public Settings Settings
        {
            set
            {
                _Settings = value;
                // Populate Fields
                textBoxCompanyName.Text = _Settings.CompanyNameText;
                // Negative numbers leave the masked box at its designer default. Values of zero or
                // more are padded to nine digits, so 21000021 shows as "021000021" and then passes
                // the nine-character checks.
                if (_Settings.CompanyEin >= 0)
                    textBoxEIN.Text = _Settings.CompanyEin.ToString("000000000");
                textBoxBankName.Text = _Settings.BankNameText;
                if (_Settings.BankRoutingNumber >= 0)
                    textBoxRoutingNumber.Text = _Settings.BankRoutingNumber.ToString("000000000");
                textBoxAccountNumber.Text = _Settings.AccountNumber;
                textBoxDestinationName.Text = _Settings.DestinationNameText;
                if (_Settings.DestinationRoutingNumber >= 0)
                    textBoxDestinationRoutingNumber.Text = _Settings.DestinationRoutingNumber.ToString("000000000");
                textBoxOriginName.Text = _Settings.OriginNameText;
                if (_Settings.OriginRoutingNumber >= 0)
                    textBoxOriginRoutingNumber.Text = _Settings.OriginRoutingNumber.ToString("000000000");
                checkBoxBalancedNacha.Checked = _Settings.BalancedNacha;
                checkBoxIgnoreInvalidRoutingNumbers.Checked = _Settings.IgnoreInvalidRoutingNumbers;
                checkBoxAddCRLF.Checked = _Settings.AddCRLF;
                textBoxFtpHostName.Text = _Settings.FtpHostName;
                textBoxFtpUsername.Text = _Settings.FtpUsername;
                textBoxFtpPassword.Text = _Settings.FtpPassword;
                textBoxFtpRemotePath.Text = _Settings.FtpRemotePath;
                // The port editor only accepts 1 through 65535, so the stored FtpPort is expected
                // to be in that range.
                textBoxFtpPort.Value = _Settings.FtpPort;
                checkBoxFtpPassiveMode.Checked = _Settings.FtpPassiveMode;
            }
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            // HelpNamespace here is the MainForm path set in the constructor, so this opens the
            // same topic F1 shows for the controls.
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic,
                "/Configuration/Preferences.htm");
        }
    }
}
