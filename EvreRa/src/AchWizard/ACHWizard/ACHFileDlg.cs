/*
 * A modal dialog collects the settings for a new ACH batch: an entry class code, a description,
 * discretionary data, an effective date and an optional descriptive date. Load preselects the
 * first class and limits the effective date to a short window around the current time. OK runs
 * ValidateForm and stores the outcome in _IsValid, and the Closing handler reads that flag to
 * decide whether the dialog may close. Cancel skips validation. Callers read the entered values
 * through the public properties once ShowDialog returns.
 */
namespace EvreRa.ACHWizard {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    public class ACHFileDlg : Form {
        private const string HelpKeyword = "achwizard.chm::/achbatch.htm";

        private UltraComboEditor comboBoxACHEntry;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraTextEditor textBoxDescription;
        private UltraTextEditor textBoxDiscretionaryData;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;
        private ErrorProvider errorProvider1;
        private HelpProvider helpProvider1;
        private UltraDateTimeEditor dateTimeEffective;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraDateTimeEditor dateTimeDescriptive;
        private UltraLabel ultraLabel5;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The OK and Cancel click handlers write this and ACHFileDlg_Closing reads it; it starts
        /// false, so an OK that fails validation leaves it false and the dialog stays open.
        /// </summary>
        private bool _IsValid = false;

        public ACHFileDlg() {
            InitializeComponent();
            // Replaces the bare file name set in InitializeComponent with one prefixed by the
            // directory MainForm.GetCurrentDirectory returns, so the help file is looked up there.
            helpProvider1.HelpNamespace = MainForm.GetCurrentDirectory() + "achwizard.chm";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control passed here opens the same batch topic of the help file when help is
        /// requested on it.
        /// </summary>
        private void SetHelp(Control control) {
            helpProvider1.SetHelpKeyword(control, HelpKeyword);
            helpProvider1.SetHelpNavigator(control, HelpNavigator.Topic);
            helpProvider1.SetShowHelp(control, true);
        }

        /// <summary>
        /// Each entry-class item stores its three-letter code as DataValue, which
        /// ACHStandardEntryClass returns, and shows a longer DisplayText in the list; both text
        /// boxes take at most 20 characters and force upper case.
        /// </summary>
        private void InitializeComponent() {
            ValueListItem itemARC = new ValueListItem();
            ValueListItem itemCCD = new ValueListItem();
            ValueListItem itemCIE = new ValueListItem();
            ValueListItem itemPOP = new ValueListItem();
            ValueListItem itemPPD = new ValueListItem();
            ValueListItem itemRCK = new ValueListItem();
            ValueListItem itemTEL = new ValueListItem();
            ValueListItem itemTRC = new ValueListItem();
            ValueListItem itemWEB = new ValueListItem();
            Infragistics.Win.Appearance entryLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance descriptionLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance discretionaryLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance effectiveLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance descriptiveLabelAppearance = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ACHFileDlg));
            comboBoxACHEntry = new UltraComboEditor();
            ultraLabel1 = new UltraLabel();
            ultraLabel2 = new UltraLabel();
            textBoxDescription = new UltraTextEditor();
            textBoxDiscretionaryData = new UltraTextEditor();
            ultraLabel3 = new UltraLabel();
            ultraLabel4 = new UltraLabel();
            buttonCancel = new UltraButton();
            buttonOK = new UltraButton();
            errorProvider1 = new ErrorProvider();
            helpProvider1 = new HelpProvider();
            dateTimeEffective = new UltraDateTimeEditor();
            ultraLabel7 = new UltraLabel();
            ultraLabel8 = new UltraLabel();
            dateTimeDescriptive = new UltraDateTimeEditor();
            ultraLabel5 = new UltraLabel();
            ((ISupportInitialize)dateTimeEffective).BeginInit();
            ((ISupportInitialize)dateTimeDescriptive).BeginInit();
            SuspendLayout();
            //
            // comboBoxACHEntry
            //
            comboBoxACHEntry.DisplayStyle = (EmbeddableElementDisplayStyle)2;
            comboBoxACHEntry.DropDownStyle = (DropDownStyle)1;
            itemARC.DataValue = "ARC";
            itemARC.DisplayText = "ARC - Accounts Receivable Entries";
            itemCCD.DataValue = "CCD";
            itemCCD.DisplayText = "CCD - Cash Concentration or Disbursement";
            itemCIE.DataValue = "CIE";
            itemCIE.DisplayText = "CIE - Customer Initiated Entries";
            itemPOP.DataValue = "POP";
            itemPOP.DisplayText = "POP - Point-of-Purchase";
            itemPPD.DataValue = "PPD";
            itemPPD.DisplayText = "PPD - Prearranged Payment and Deposit";
            itemRCK.DataValue = "RCK";
            itemRCK.DisplayText = "RCK - Re-presented Check";
            itemTEL.DataValue = "TEL";
            itemTEL.DisplayText = "TEL - Telephone Initiated Entries";
            itemTRC.DataValue = "TRC";
            itemTRC.DisplayText = "TRC - Truncated Check Entries";
            itemWEB.DataValue = "WEB";
            itemWEB.DisplayText = "WEB - Internet Initiated Entries";
            comboBoxACHEntry.Items.Add(itemARC);
            comboBoxACHEntry.Items.Add(itemCCD);
            comboBoxACHEntry.Items.Add(itemCIE);
            comboBoxACHEntry.Items.Add(itemPOP);
            comboBoxACHEntry.Items.Add(itemPPD);
            comboBoxACHEntry.Items.Add(itemRCK);
            comboBoxACHEntry.Items.Add(itemTEL);
            comboBoxACHEntry.Items.Add(itemTRC);
            comboBoxACHEntry.Items.Add(itemWEB);
            comboBoxACHEntry.Location = new Point(120, 8);
            comboBoxACHEntry.Name = "comboBoxACHEntry";
            comboBoxACHEntry.Nullable = false;
            SetHelp(comboBoxACHEntry);
            comboBoxACHEntry.Size = new Size(272, 21);
            comboBoxACHEntry.TabIndex = 1;
            comboBoxACHEntry.Text = null;
            //
            // ultraLabel1
            //
            ultraLabel1.BorderStyleOuter = (UIElementBorderStyle)7;
            ultraLabel1.Location = new Point(8, 160);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(384, 2);
            ultraLabel1.TabIndex = 9;
            //
            // ultraLabel2
            //
            entryLabelAppearance.TextHAlign = (HAlign)1;
            ultraLabel2.Appearance = entryLabelAppearance;
            ultraLabel2.Location = new Point(8, 8);
            ultraLabel2.Name = "ultraLabel2";
            SetHelp(ultraLabel2);
            ultraLabel2.Size = new Size(104, 23);
            ultraLabel2.TabIndex = 0;
            ultraLabel2.Text = "ACH Entry Class:";
            //
            // textBoxDescription
            //
            textBoxDescription.CharacterCasing = CharacterCasing.Upper;
            textBoxDescription.DisplayStyle = (EmbeddableElementDisplayStyle)2;
            textBoxDescription.Location = new Point(120, 32);
            textBoxDescription.MaxLength = 20;
            textBoxDescription.Name = "textBoxDescription";
            textBoxDescription.Nullable = false;
            SetHelp(textBoxDescription);
            textBoxDescription.Size = new Size(272, 21);
            textBoxDescription.TabIndex = 3;
            textBoxDescription.Validating += new CancelEventHandler(textBoxDescription_Validating);
            //
            // textBoxDiscretionaryData
            //
            textBoxDiscretionaryData.CharacterCasing = CharacterCasing.Upper;
            textBoxDiscretionaryData.DisplayStyle = (EmbeddableElementDisplayStyle)2;
            textBoxDiscretionaryData.Location = new Point(120, 56);
            textBoxDiscretionaryData.MaxLength = 20;
            textBoxDiscretionaryData.Name = "textBoxDiscretionaryData";
            SetHelp(textBoxDiscretionaryData);
            textBoxDiscretionaryData.Size = new Size(272, 21);
            textBoxDiscretionaryData.TabIndex = 5;
            //
            // ultraLabel3
            //
            descriptionLabelAppearance.TextHAlign = (HAlign)1;
            ultraLabel3.Appearance = descriptionLabelAppearance;
            ultraLabel3.Location = new Point(8, 32);
            ultraLabel3.Name = "ultraLabel3";
            SetHelp(ultraLabel3);
            ultraLabel3.Size = new Size(104, 23);
            ultraLabel3.TabIndex = 2;
            ultraLabel3.Text = "Description:";
            //
            // ultraLabel4
            //
            discretionaryLabelAppearance.TextHAlign = (HAlign)1;
            ultraLabel4.Appearance = discretionaryLabelAppearance;
            ultraLabel4.Location = new Point(8, 56);
            ultraLabel4.Name = "ultraLabel4";
            SetHelp(ultraLabel4);
            ultraLabel4.Size = new Size(104, 23);
            ultraLabel4.TabIndex = 4;
            ultraLabel4.Text = "Discretionary Data:";
            //
            // buttonCancel
            //
            buttonCancel.ButtonStyle = (UIElementButtonStyle)14;
            buttonCancel.CausesValidation = false;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(320, 176);
            buttonCancel.Name = "buttonCancel";
            SetHelp(buttonCancel);
            buttonCancel.TabIndex = 11;
            buttonCancel.Text = "Cancel";
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            //
            // buttonOK
            //
            buttonOK.ButtonStyle = (UIElementButtonStyle)14;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(232, 176);
            buttonOK.Name = "buttonOK";
            SetHelp(buttonOK);
            buttonOK.TabIndex = 10;
            buttonOK.Text = "OK";
            buttonOK.Click += new EventHandler(buttonOK_Click);
            //
            // errorProvider1
            //
            errorProvider1.ContainerControl = this;
            //
            // helpProvider1
            //
            helpProvider1.HelpNamespace = "achwizard.chm";
            //
            // dateTimeEffective
            //
            dateTimeEffective.DisplayStyle = (EmbeddableElementDisplayStyle)2;
            dateTimeEffective.Location = new Point(120, 104);
            dateTimeEffective.Name = "dateTimeEffective";
            dateTimeEffective.Nullable = false;
            SetHelp(dateTimeEffective);
            dateTimeEffective.Size = new Size(96, 21);
            dateTimeEffective.TabIndex = 7;
            //
            // ultraLabel7
            //
            effectiveLabelAppearance.TextHAlign = (HAlign)1;
            ultraLabel7.Appearance = effectiveLabelAppearance;
            ultraLabel7.Location = new Point(8, 104);
            ultraLabel7.Name = "ultraLabel7";
            SetHelp(ultraLabel7);
            ultraLabel7.Size = new Size(104, 23);
            ultraLabel7.TabIndex = 6;
            ultraLabel7.Text = "Effective Date:";
            //
            // ultraLabel8
            //
            descriptiveLabelAppearance.TextHAlign = (HAlign)1;
            ultraLabel8.Appearance = descriptiveLabelAppearance;
            ultraLabel8.Location = new Point(8, 128);
            ultraLabel8.Name = "ultraLabel8";
            SetHelp(ultraLabel8);
            ultraLabel8.Size = new Size(104, 23);
            ultraLabel8.TabIndex = 8;
            ultraLabel8.Text = "Descriptive Date:";
            //
            // dateTimeDescriptive
            //
            dateTimeDescriptive.DisplayStyle = (EmbeddableElementDisplayStyle)2;
            dateTimeDescriptive.Location = new Point(120, 128);
            dateTimeDescriptive.Name = "dateTimeDescriptive";
            dateTimeDescriptive.NullText = "None";
            SetHelp(dateTimeDescriptive);
            dateTimeDescriptive.Size = new Size(96, 21);
            dateTimeDescriptive.TabIndex = 9;
            dateTimeDescriptive.Value = null;
            //
            // ultraLabel5
            //
            ultraLabel5.BorderStyleOuter = (UIElementBorderStyle)7;
            ultraLabel5.Location = new Point(8, 88);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new Size(384, 2);
            ultraLabel5.TabIndex = 19;
            //
            // ACHFileDlg
            //
            AcceptButton = buttonOK;
            AutoScaleBaseSize = new Size(5, 13);
            CancelButton = buttonCancel;
            ClientSize = new Size(410, 207);
            Controls.Add(ultraLabel5);
            Controls.Add(dateTimeDescriptive);
            Controls.Add(ultraLabel8);
            Controls.Add(ultraLabel7);
            Controls.Add(dateTimeEffective);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            Controls.Add(ultraLabel4);
            Controls.Add(ultraLabel3);
            Controls.Add(textBoxDiscretionaryData);
            Controls.Add(textBoxDescription);
            Controls.Add(ultraLabel2);
            Controls.Add(ultraLabel1);
            Controls.Add(comboBoxACHEntry);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ACHFileDlg";
            SetHelp(this);
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "New ACH Batch";
            Closing += new CancelEventHandler(ACHFileDlg_Closing);
            Load += new EventHandler(ACHFileDlg_Load);
            ((ISupportInitialize)dateTimeEffective).EndInit();
            ((ISupportInitialize)dateTimeDescriptive).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// For example, if the dialog opens at 10:00 on the 5th, the effective date may range from
        /// 10:00 on the 4th to 10:00 on the 7th and starts at the current time.
        /// </summary>
        private void ACHFileDlg_Load(object sender, EventArgs e) {
            comboBoxACHEntry.SelectedIndex = 0;
            DateTime now = DateTime.Now;
            dateTimeEffective.MinDate = now.AddDays(-1d);
            dateTimeEffective.MaxDate = now.AddDays(2d);
            dateTimeEffective.DateTime = now;
        }

        private void textBoxDescription_Validating(object sender, CancelEventArgs e) {
            if (!textBoxDescriptionValidate()) {
                // Cancelling keeps focus in the empty description box until text is entered or
                // Cancel is pressed, since Cancel has CausesValidation turned off.
                e.Cancel = true;
            }
        }

        private bool textBoxDescriptionValidate() {
            if (textBoxDescription.Text.Length == 0) {
                errorProvider1.SetError(textBoxDescription, "You must provide a description");
                return false;
            }
            errorProvider1.SetError(textBoxDescription, null);
            return true;
        }

        private bool ValidateForm() {
            if (!textBoxDescriptionValidate()) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only an OK that failed validation keeps the dialog open; Cancel, the close box and
        /// Alt+F4 close it. OK's Click handler sets _IsValid before the close that DialogResult
        /// triggers.
        /// </summary>
        private void ACHFileDlg_Closing(object sender, CancelEventArgs e) {
            if (_IsValid || DialogResult != DialogResult.OK) {
                e.Cancel = false;
                return;
            }
            e.Cancel = true;
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            _IsValid = ValidateForm();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            _IsValid = true;
        }

        public string ACHStandardEntryClass {
            get {
                return (string)comboBoxACHEntry.Value;
            }
            set {
            }
        }

        public string Description {
            get {
                return textBoxDescription.Text;
            }
            set {
                textBoxDescription.Text = value;
            }
        }

        public string DiscretionaryData {
            get {
                return textBoxDiscretionaryData.Text;
            }
            set {
                textBoxDiscretionaryData.Text = value;
            }
        }

        public DateTime EffectiveEntryDate {
            get {
                return dateTimeEffective.DateTime;
            }
        }

        public DateTime CompanyDescriptiveDate {
            get {
                return dateTimeDescriptive.DateTime;
            }
        }
    }
}
