/*
 * Collects the settings for a new ACH batch: an entry class from nine fixed codes, a required
 * upper-case description, optional discretionary data, an effective date near today and an
 * optional descriptive date. Clicking OK runs validation and stores the result in _IsValid, and
 * the Closing handler reads that flag to keep the dialog open after a failed OK. Callers read the
 * chosen values through the public properties once the dialog returns. Help is opened from a help
 * file path taken from MainForm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace EvreRa.AchWizard
{
	public class AchFileDlg : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboBoxACHEntry;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxDiscretionaryData;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonOK;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateTimeEffective;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateTimeDescriptive;
		/// <summary>
		/// This flag is set by the OK and Cancel click handlers before Closing reads it, and it
		/// starts false.
		/// </summary>
		private bool _IsValid = false;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton buttonHelp;

		public AchFileDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This replaces the designer's help file name, so both F1 and the Help button use
			// MainForm's path.
			helpProvider1.HelpNamespace = MainForm.HelpNamespacePath;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AchFileDlg));
			this.comboBoxACHEntry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.textBoxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textBoxDiscretionaryData = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.dateTimeEffective = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.dateTimeDescriptive = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeEffective)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeDescriptive)).BeginInit();
			this.SuspendLayout();
			// 
			// comboBoxACHEntry
			// 
			this.comboBoxACHEntry.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.comboBoxACHEntry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.helpProvider1.SetHelpKeyword(this.comboBoxACHEntry, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.comboBoxACHEntry, System.Windows.Forms.HelpNavigator.KeywordIndex);
			valueListItem1.DataValue = "ARC";
			valueListItem1.DisplayText = "ARC - Accounts Receivable Entries";
			valueListItem2.DataValue = "CCD";
			valueListItem2.DisplayText = "CCD - Cash Concentration or Disbursement";
			valueListItem3.DataValue = "CIE";
			valueListItem3.DisplayText = "CIE - Customer Initiated Entries";
			valueListItem4.DataValue = "POP";
			valueListItem4.DisplayText = "POP - Point-of-Purchase";
			valueListItem5.DataValue = "PPD";
			valueListItem5.DisplayText = "PPD - Prearranged Payment and Deposit";
			valueListItem6.DataValue = "RCK";
			valueListItem6.DisplayText = "RCK - Re-presented Check";
			valueListItem7.DataValue = "TEL";
			valueListItem7.DisplayText = "TEL - Telephone Initiated Entries";
			valueListItem8.DataValue = "TRC";
			valueListItem8.DisplayText = "TRC - Truncated Check Entries";
			valueListItem9.DataValue = "WEB";
			valueListItem9.DisplayText = "WEB - Internet Initiated Entries";
			this.comboBoxACHEntry.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																						   valueListItem1,
																						   valueListItem2,
																						   valueListItem3,
																						   valueListItem4,
																						   valueListItem5,
																						   valueListItem6,
																						   valueListItem7,
																						   valueListItem8,
																						   valueListItem9});
			this.comboBoxACHEntry.Location = new System.Drawing.Point(120, 8);
			this.comboBoxACHEntry.Name = "comboBoxACHEntry";
			this.comboBoxACHEntry.Nullable = false;
			this.helpProvider1.SetShowHelp(this.comboBoxACHEntry, true);
			this.comboBoxACHEntry.Size = new System.Drawing.Size(272, 21);
			this.comboBoxACHEntry.TabIndex = 1;
			this.comboBoxACHEntry.Text = null;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 160);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(384, 2);
			this.ultraLabel1.TabIndex = 9;
			// 
			// ultraLabel2
			// 
			appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel2.Appearance = appearance11;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel2, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.helpProvider1.SetShowHelp(this.ultraLabel2, true);
			this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "ACH Entry Class:";
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxDescription.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.helpProvider1.SetHelpKeyword(this.textBoxDescription, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxDescription, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.textBoxDescription.Location = new System.Drawing.Point(120, 32);
			this.textBoxDescription.MaxLength = 20;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Nullable = false;
			this.helpProvider1.SetShowHelp(this.textBoxDescription, true);
			this.textBoxDescription.Size = new System.Drawing.Size(272, 21);
			this.textBoxDescription.TabIndex = 3;
			this.textBoxDescription.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDescription_Validating);
			// 
			// textBoxDiscretionaryData
			// 
			this.textBoxDiscretionaryData.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxDiscretionaryData.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.helpProvider1.SetHelpKeyword(this.textBoxDiscretionaryData, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.textBoxDiscretionaryData, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.textBoxDiscretionaryData.Location = new System.Drawing.Point(120, 56);
			this.textBoxDiscretionaryData.MaxLength = 20;
			this.textBoxDiscretionaryData.Name = "textBoxDiscretionaryData";
			this.helpProvider1.SetShowHelp(this.textBoxDiscretionaryData, true);
			this.textBoxDiscretionaryData.Size = new System.Drawing.Size(272, 21);
			this.textBoxDiscretionaryData.TabIndex = 5;
			// 
			// ultraLabel3
			// 
			appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel3.Appearance = appearance2;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel3, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.helpProvider1.SetShowHelp(this.ultraLabel3, true);
			this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Description:";
			// 
			// ultraLabel4
			// 
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel4.Appearance = appearance3;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel4, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.ultraLabel4.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel4.Name = "ultraLabel4";
			this.helpProvider1.SetShowHelp(this.ultraLabel4, true);
			this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel4.TabIndex = 4;
			this.ultraLabel4.Text = "Discretionary Data:";
			// 
			// buttonCancel
			// 
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2000ButtonBold;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.buttonCancel.Location = new System.Drawing.Point(240, 176);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.TabIndex = 11;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2000ButtonBold;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.buttonOK.Location = new System.Drawing.Point(160, 176);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.TabIndex = 10;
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
			// dateTimeEffective
			// 
			this.dateTimeEffective.DateTime = new System.DateTime(2004, 4, 21, 0, 0, 0, 0);
			this.dateTimeEffective.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.helpProvider1.SetHelpKeyword(this.dateTimeEffective, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.dateTimeEffective, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.dateTimeEffective.Location = new System.Drawing.Point(120, 104);
			this.dateTimeEffective.Name = "dateTimeEffective";
			this.dateTimeEffective.Nullable = false;
			this.helpProvider1.SetShowHelp(this.dateTimeEffective, true);
			this.dateTimeEffective.Size = new System.Drawing.Size(96, 21);
			this.dateTimeEffective.TabIndex = 7;
			this.dateTimeEffective.Value = new System.DateTime(2004, 4, 21, 0, 0, 0, 0);
			// 
			// ultraLabel7
			// 
			appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel7.Appearance = appearance10;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel7, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.ultraLabel7.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel7.Name = "ultraLabel7";
			this.helpProvider1.SetShowHelp(this.ultraLabel7, true);
			this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel7.TabIndex = 6;
			this.ultraLabel7.Text = "Effective Date:";
			// 
			// ultraLabel8
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel8.Appearance = appearance9;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel8, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.ultraLabel8.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel8.Name = "ultraLabel8";
			this.helpProvider1.SetShowHelp(this.ultraLabel8, true);
			this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel8.TabIndex = 8;
			this.ultraLabel8.Text = "Descriptive Date:";
			// 
			// dateTimeDescriptive
			// 
			this.dateTimeDescriptive.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dateTimeDescriptive.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.helpProvider1.SetHelpKeyword(this.dateTimeDescriptive, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.dateTimeDescriptive, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.dateTimeDescriptive.Location = new System.Drawing.Point(120, 128);
			this.dateTimeDescriptive.Name = "dateTimeDescriptive";
			this.dateTimeDescriptive.NullText = "None";
			this.helpProvider1.SetShowHelp(this.dateTimeDescriptive, true);
			this.dateTimeDescriptive.Size = new System.Drawing.Size(96, 21);
			this.dateTimeDescriptive.TabIndex = 9;
			this.dateTimeDescriptive.Value = null;
			// 
			// buttonHelp
			// 
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2000ButtonBold;
			this.buttonHelp.CausesValidation = false;
			this.helpProvider1.SetHelpKeyword(this.buttonHelp, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.buttonHelp.Location = new System.Drawing.Point(320, 176);
			this.buttonHelp.Name = "buttonHelp";
			this.helpProvider1.SetShowHelp(this.buttonHelp, true);
			this.buttonHelp.TabIndex = 20;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel5.Location = new System.Drawing.Point(8, 88);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(384, 2);
			this.ultraLabel5.TabIndex = 19;
			// 
			// AchFileDlg
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(410, 207);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.dateTimeDescriptive);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.dateTimeEffective);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.textBoxDiscretionaryData);
			this.Controls.Add(this.textBoxDescription);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.comboBoxACHEntry);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AchFileDlg";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New ACH Batch";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AchFileDlg_Closing);
			this.Load += new System.EventHandler(this.AchFileDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.dateTimeEffective)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeDescriptive)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Selecting index 0 (ARC) means the entry class always has a value.
		/// </summary>
		private void AchFileDlg_Load(object sender, System.EventArgs e)
		{
			this.comboBoxACHEntry.SelectedIndex = 0;
			System.DateTime dtToday = System.DateTime.Now;
			// The effective date may run from yesterday to two days ahead; for example, a load on
			// the 10th allows the 9th through the 12th, keeping the current time of day.
			dateTimeEffective.MinDate = dtToday.AddDays(-1);
			dateTimeEffective.MaxDate = dtToday.AddDays(2);
			dateTimeEffective.DateTime = dtToday;
		}
	
		/// <summary>
		/// Cancelling keeps focus in the description box until it is filled in; Cancel and Help
		/// skip validation, so they stay clickable.
		/// </summary>
		private void textBoxDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!textBoxDescriptionValidate())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Empty text shows the error icon and fails, while any other text clears the error.
		/// </summary>
		private bool textBoxDescriptionValidate()
		{
			if (this.textBoxDescription.Text.Length == 0)
			{
				errorProvider1.SetError(this.textBoxDescription, "You must provide a description");
				return false;
			}
			else
			{
				errorProvider1.SetError(this.textBoxDescription, "");
				return true;
			}
		}

		private bool ValidateForm()
		{
			if (!textBoxDescriptionValidate())
				return false;

			return true;
		}

		/// <summary>
		/// Refuses only an OK whose validation failed, so it keeps the dialog open showing the
		/// error. Cancel, the close box and Alt+F4 skip validation, so an empty description never
		/// blocks them.
		/// </summary>
		private void AchFileDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_IsValid || DialogResult != DialogResult.OK)
				e.Cancel = false;
			else
				e.Cancel = true;
		}



		/// <summary>
		/// The click runs before the OK DialogResult closes the form, so _IsValid is current when
		/// Closing checks it.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			_IsValid = ValidateForm();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			_IsValid = true;
		}

		public string AchStandardEntryClass
		{
			get
			{
				// The cast returns the item's code, such as "PPD", not its display text.
				return (string) this.comboBoxACHEntry.Value;
			}
			set
			{

			}
		}

		public string Description
		{
			get
			{
				return this.textBoxDescription.Text;
			}
			set
			{
				this.textBoxDescription.Text = value;
			}
		}

		public string DiscretionaryData
		{
			get
			{
				return this.textBoxDiscretionaryData.Text;
			}
			set
			{
				this.textBoxDiscretionaryData.Text = value;
			}
		}

		public System.DateTime EffectiveEntryDate
		{
			get
			{
				return this.dateTimeEffective.DateTime;
			}
		}

		/// <summary>
		/// This is null when no date was picked, since the editor shows "None", and otherwise a
		/// boxed DateTime.
		/// </summary>
		public object CompanyDescriptiveDate
		{
			get
			{
				return this.dateTimeDescriptive.Value;
			}
		}

		/// <summary>
		/// This opens the same help topic that the controls show on F1.
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.KeywordIndex, "/ACH_Batches/Creating_a_new_ACH_Batch.htm");
		}
	}
}
