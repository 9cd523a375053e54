/*
 * A modal dialog collects a new bank account's name, number, type and nine-digit routing number.
 * The routing box checks itself when focus leaves it, and the OK click reruns that check and
 * stores the result in _IsValid. The Closing handler reads that flag to keep the dialog open after
 * a failed OK. Callers read the entered values through the properties once the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace EvreRa.AchWizard
{
	public class NewBankAccount : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionAccounts;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textBoxRoutingNumber;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxAccountName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxAccountNumber;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Read by the Closing handler, where only false together with an OK result blocks closing.
		/// </summary>
		private bool _IsValid = false;

		public NewBankAccount()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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

		#region Event Handlers

		private void textBoxRoutingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (textBoxRoutingNumberValidate() == false)
			{
				e.Cancel = true;
			}
		}


		#endregion

		#region Validation

		private bool textBoxRoutingNumberValidate()
		{
			// The length check comes first so the parse below only sees nine mask digits; the
			// largest, 999999999, still fits in an int.
			if (textBoxRoutingNumber.Text.Length != 9)
			{
				errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberLength"));
				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxRoutingNumber, null);
			}

			int RoutingNum = Convert.ToInt32(textBoxRoutingNumber.Text, 10);

			string BankName = MainForm.GetMainForm.GetBankNameFromRoutingNumber(RoutingNum, 50);

			// A null name from the main form's lookup marks the number as unknown, and the error
			// stays shown until a later validation clears it.
			if (BankName == null)
			{
				errorProvider1.SetError(textBoxRoutingNumber, ResourceManager.GetString("RoutingNumberInvalid"));
				return false;
			}
			else
			{
				errorProvider1.SetError(textBoxRoutingNumber, null);
			}

			return true;

		}

		#endregion
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NewBankAccount));
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxAccountName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionAccounts = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.textBoxRoutingNumber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(264, 168);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(344, 168);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(488, 3);
            this.ultraLabel1.TabIndex = 22;
            // 
            // textBoxAccountName
            // 
            this.textBoxAccountName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.helpProvider1.SetHelpKeyword(this.textBoxAccountName, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxAccountName, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxAccountName.Location = new System.Drawing.Point(136, 8);
            this.textBoxAccountName.MaxLength = 50;
            this.textBoxAccountName.Name = "textBoxAccountName";
            this.textBoxAccountName.Nullable = false;
            this.helpProvider1.SetShowHelp(this.textBoxAccountName, true);
            this.textBoxAccountName.Size = new System.Drawing.Size(208, 21);
            this.textBoxAccountName.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel2.Appearance = appearance1;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel2, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProvider1.SetShowHelp(this.ultraLabel2, true);
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Account Name:";
            // 
            // textBoxAccountNumber
            // 
            this.textBoxAccountNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.helpProvider1.SetHelpKeyword(this.textBoxAccountNumber, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxAccountNumber, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxAccountNumber.Location = new System.Drawing.Point(136, 56);
            this.textBoxAccountNumber.MaxLength = 17;
            this.textBoxAccountNumber.Name = "textBoxAccountNumber";
            this.textBoxAccountNumber.Nullable = false;
            this.helpProvider1.SetShowHelp(this.textBoxAccountNumber, true);
            this.textBoxAccountNumber.Size = new System.Drawing.Size(208, 21);
            this.textBoxAccountNumber.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance3;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel4, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProvider1.SetShowHelp(this.ultraLabel4, true);
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Account Number:";
            // 
            // ultraOptionAccounts
            // 
            this.ultraOptionAccounts.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraOptionAccounts.CheckedIndex = 0;
            this.helpProvider1.SetHelpKeyword(this.ultraOptionAccounts, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraOptionAccounts, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraOptionAccounts.ItemAppearance = appearance4;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Checking";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Savings";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "General Ledger";
            this.ultraOptionAccounts.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionAccounts.Location = new System.Drawing.Point(384, 8);
            this.ultraOptionAccounts.Name = "ultraOptionAccounts";
            this.helpProvider1.SetShowHelp(this.ultraOptionAccounts, true);
            this.ultraOptionAccounts.Size = new System.Drawing.Size(112, 48);
            this.ultraOptionAccounts.TabIndex = 6;
            this.ultraOptionAccounts.TextIndentation = 5;
            // 
            // ultraLabel3
            // 
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel3.Appearance = appearance5;
            this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.ultraLabel3, System.Windows.Forms.HelpNavigator.Topic);
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProvider1.SetShowHelp(this.ultraLabel3, true);
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Routing Number:";
            // 
            // textBoxRoutingNumber
            // 
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.textBoxRoutingNumber.Appearance = appearance6;
            this.textBoxRoutingNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textBoxRoutingNumber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.helpProvider1.SetHelpKeyword(this.textBoxRoutingNumber, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.textBoxRoutingNumber, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxRoutingNumber.InputMask = "#########";
            this.textBoxRoutingNumber.Location = new System.Drawing.Point(136, 32);
            this.textBoxRoutingNumber.Name = "textBoxRoutingNumber";
            this.textBoxRoutingNumber.Nullable = false;
            this.helpProvider1.SetShowHelp(this.textBoxRoutingNumber, true);
            this.textBoxRoutingNumber.Size = new System.Drawing.Size(208, 20);
            this.textBoxRoutingNumber.TabIndex = 3;
            this.textBoxRoutingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRoutingNumber_Validating);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // buttonHelp
            // 
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.buttonHelp.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.buttonHelp, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonHelp.Location = new System.Drawing.Point(424, 168);
            this.buttonHelp.Name = "buttonHelp";
            this.helpProvider1.SetShowHelp(this.buttonHelp, true);
            this.buttonHelp.TabIndex = 23;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "achwizard.chm";
            // 
            // NewBankAccount
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(506, 199);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.textBoxRoutingNumber);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraOptionAccounts);
            this.Controls.Add(this.textBoxAccountNumber);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.textBoxAccountName);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.helpProvider1.SetHelpKeyword(this, "/Clients/Bank_Accounts/Creating.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewBankAccount";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Bank Account";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.NewBankAccount_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionAccounts)).EndInit();
            this.ResumeLayout(false);

		}

		#region OnEvents

		/// <summary>
		/// Stores the result for the Closing handler instead of closing directly.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			_IsValid = ValidateForm();
		}

		/// <summary>
		/// Cancel has CausesValidation off, so leaving the routing box for it skips Validating, and
		/// the true flag lets Closing through.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			_IsValid = true;
		}

		private bool ValidateForm()
		{
			if (!textBoxRoutingNumberValidate())
			{
				return false;
			}

			return true;
		}

		private void NewBankAccount_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing is cancelled only when the result is OK and the last OK click failed, so an
			// eight-digit routing number keeps the dialog open with its error shown.
			if (_IsValid || DialogResult != DialogResult.OK)
			{
				e.Cancel = false;
			}
			else
			{
				e.Cancel = true;
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic,@"/Clients/Bank_Accounts/Creating.htm");		
		}

		#endregion

		#region Properties

		public string AccountName
		{
			get
			{
				return textBoxAccountName.Text;
			}
			set
			{
				textBoxAccountName.Text = value;
			}
		}

		public AccountType AccountType
		{
			get
			{
				// Returns the checked item's DataValue (1, 2 or 3, as set in InitializeComponent)
				// cast to AccountType.
				return (AccountType) ultraOptionAccounts.Value;
			}
			set
			{
				ultraOptionAccounts.Value = value;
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

		public int RoutingNumber
		{
			get
			{
				// Parsing drops leading zeros, so a box showing 021000021 returns 21000021, which
				// the setter pads back to nine digits.
				return Convert.ToInt32(textBoxRoutingNumber.Text, System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				textBoxRoutingNumber.Text = value.ToString("000000000", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		#endregion 
	}

}
