/*
 * Collects a new client's name, company, ID number and postal address in a fixed-size dialog, and
 * exposes each entry as a string property read straight from its editor. InitializeComponent
 * builds and places the controls, ties each one's F1 help to a single help page and fills the
 * state list. The constructor then points help at MainForm.HelpNamespacePath. OK and Cancel set
 * the form's DialogResult, and Enter and Esc trigger them, so a caller checks the result and then
 * reads the properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvreRa.AchWizard;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Summary description for EditClient.
	/// </summary>
	public class EditClient : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies F1 help for every editor, label and the form itself, and its HelpNamespace is
		/// also the file that the Help button opens.
		/// </summary>
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorLastName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirstName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorCompany;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorStreetAddress1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorStreetAddress2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorStreetAddress3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorCity;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorPostalCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorState;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorIndividualID;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because it creates helpProvider1, which the next
		/// statement dereferences.
		/// </summary>
		public EditClient()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Overrides the "achwizard.chm" file name set in InitializeComponent, so help opens
			// from the path MainForm provides.
			helpProvider1.HelpNamespace = MainForm.HelpNamespacePath;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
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
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem53 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EditClient));
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTextEditorFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorStreetAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorStreetAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorStreetAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorPostalCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraComboEditorState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraTextEditorIndividualID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "achwizard.chm";
			// 
			// buttonOK
			// 
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.TopicId);
			this.buttonOK.Location = new System.Drawing.Point(216, 248);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.TabIndex = 20;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "achwizard.chm::/achbatch.htm");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.TopicId);
			this.buttonCancel.Location = new System.Drawing.Point(304, 248);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.TabIndex = 21;
			this.buttonCancel.Text = "Cancel";
			// 
			// ultraLabel2
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel2.Appearance = appearance1;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel2, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel2, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.helpProvider1.SetShowHelp(this.ultraLabel2, true);
			this.ultraLabel2.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "Last Name:";
			// 
			// ultraTextEditorLastName
			// 
			this.ultraTextEditorLastName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorLastName, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorLastName, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorLastName.Location = new System.Drawing.Point(104, 8);
			this.ultraTextEditorLastName.Name = "ultraTextEditorLastName";
			this.ultraTextEditorLastName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.ultraTextEditorLastName, true);
			this.ultraTextEditorLastName.Size = new System.Drawing.Size(120, 21);
			this.ultraTextEditorLastName.TabIndex = 1;
			// 
			// ultraTextEditorFirstName
			// 
			this.ultraTextEditorFirstName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorFirstName, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorFirstName, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorFirstName.Location = new System.Drawing.Point(352, 8);
			this.ultraTextEditorFirstName.Name = "ultraTextEditorFirstName";
			this.ultraTextEditorFirstName.Nullable = false;
			this.helpProvider1.SetShowHelp(this.ultraTextEditorFirstName, true);
			this.ultraTextEditorFirstName.Size = new System.Drawing.Size(120, 21);
			this.ultraTextEditorFirstName.TabIndex = 3;
			// 
			// ultraLabel3
			// 
			appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel3.Appearance = appearance2;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel3, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel3, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel3.Location = new System.Drawing.Point(240, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.helpProvider1.SetShowHelp(this.ultraLabel3, true);
			this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "First Name:";
			// 
			// ultraTextEditorCompany
			// 
			this.ultraTextEditorCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorCompany, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorCompany, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorCompany.Location = new System.Drawing.Point(104, 32);
			this.ultraTextEditorCompany.Name = "ultraTextEditorCompany";
			this.helpProvider1.SetShowHelp(this.ultraTextEditorCompany, true);
			this.ultraTextEditorCompany.Size = new System.Drawing.Size(120, 21);
			this.ultraTextEditorCompany.TabIndex = 5;
			// 
			// ultraLabel4
			// 
			appearance3.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel4.Appearance = appearance3;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel4, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel4, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel4.Name = "ultraLabel4";
			this.helpProvider1.SetShowHelp(this.ultraLabel4, true);
			this.ultraLabel4.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel4.TabIndex = 4;
			this.ultraLabel4.Text = "Company:";
			// 
			// ultraTextEditorStreetAddress1
			// 
			this.ultraTextEditorStreetAddress1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorStreetAddress1, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorStreetAddress1, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorStreetAddress1.Location = new System.Drawing.Point(128, 80);
			this.ultraTextEditorStreetAddress1.Name = "ultraTextEditorStreetAddress1";
			this.helpProvider1.SetShowHelp(this.ultraTextEditorStreetAddress1, true);
			this.ultraTextEditorStreetAddress1.Size = new System.Drawing.Size(264, 21);
			this.ultraTextEditorStreetAddress1.TabIndex = 9;
			// 
			// ultraLabel6
			// 
			appearance4.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel6.Appearance = appearance4;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel6, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel6, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel6.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel6.Name = "ultraLabel6";
			this.helpProvider1.SetShowHelp(this.ultraLabel6, true);
			this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel6.TabIndex = 8;
			this.ultraLabel6.Text = "Street Address 1:";
			// 
			// ultraTextEditorStreetAddress2
			// 
			this.ultraTextEditorStreetAddress2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorStreetAddress2, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorStreetAddress2, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorStreetAddress2.Location = new System.Drawing.Point(128, 104);
			this.ultraTextEditorStreetAddress2.Name = "ultraTextEditorStreetAddress2";
			this.helpProvider1.SetShowHelp(this.ultraTextEditorStreetAddress2, true);
			this.ultraTextEditorStreetAddress2.Size = new System.Drawing.Size(264, 21);
			this.ultraTextEditorStreetAddress2.TabIndex = 11;
			// 
			// ultraLabel7
			// 
			appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel7.Appearance = appearance5;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel7, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel7, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel7.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel7.Name = "ultraLabel7";
			this.helpProvider1.SetShowHelp(this.ultraLabel7, true);
			this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel7.TabIndex = 10;
			this.ultraLabel7.Text = "Street Address 2:";
			// 
			// ultraTextEditorStreetAddress3
			// 
			this.ultraTextEditorStreetAddress3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorStreetAddress3, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorStreetAddress3, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorStreetAddress3.Location = new System.Drawing.Point(128, 128);
			this.ultraTextEditorStreetAddress3.Name = "ultraTextEditorStreetAddress3";
			this.helpProvider1.SetShowHelp(this.ultraTextEditorStreetAddress3, true);
			this.ultraTextEditorStreetAddress3.Size = new System.Drawing.Size(264, 21);
			this.ultraTextEditorStreetAddress3.TabIndex = 13;
			// 
			// ultraLabel8
			// 
			appearance6.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel8.Appearance = appearance6;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel8, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel8, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel8.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel8.Name = "ultraLabel8";
			this.helpProvider1.SetShowHelp(this.ultraLabel8, true);
			this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel8.TabIndex = 12;
			this.ultraLabel8.Text = "Street Address 3:";
			// 
			// ultraTextEditorCity
			// 
			this.ultraTextEditorCity.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorCity, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorCity, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorCity.Location = new System.Drawing.Point(128, 152);
			this.ultraTextEditorCity.Name = "ultraTextEditorCity";
			this.helpProvider1.SetShowHelp(this.ultraTextEditorCity, true);
			this.ultraTextEditorCity.Size = new System.Drawing.Size(264, 21);
			this.ultraTextEditorCity.TabIndex = 15;
			// 
			// ultraLabel9
			// 
			appearance7.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel9.Appearance = appearance7;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel9, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel9, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel9.Location = new System.Drawing.Point(8, 152);
			this.ultraLabel9.Name = "ultraLabel9";
			this.helpProvider1.SetShowHelp(this.ultraLabel9, true);
			this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel9.TabIndex = 14;
			this.ultraLabel9.Text = "City:";
			// 
			// ultraLabel10
			// 
			appearance8.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel10.Appearance = appearance8;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel10, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel10, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel10.Location = new System.Drawing.Point(8, 176);
			this.ultraLabel10.Name = "ultraLabel10";
			this.helpProvider1.SetShowHelp(this.ultraLabel10, true);
			this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel10.TabIndex = 16;
			this.ultraLabel10.Text = "State / Province:";
			// 
			// ultraTextEditorPostalCode
			// 
			this.ultraTextEditorPostalCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorPostalCode, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorPostalCode, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorPostalCode.Location = new System.Drawing.Point(128, 200);
			this.ultraTextEditorPostalCode.Name = "ultraTextEditorPostalCode";
			this.helpProvider1.SetShowHelp(this.ultraTextEditorPostalCode, true);
			this.ultraTextEditorPostalCode.Size = new System.Drawing.Size(112, 21);
			this.ultraTextEditorPostalCode.TabIndex = 19;
			// 
			// ultraLabel11
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel11.Appearance = appearance9;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel11, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel11, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel11.Location = new System.Drawing.Point(8, 200);
			this.ultraLabel11.Name = "ultraLabel11";
			this.helpProvider1.SetShowHelp(this.ultraLabel11, true);
			this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel11.TabIndex = 18;
			this.ultraLabel11.Text = "ZIP / Postal Code:";
			// 
			// ultraComboEditorState
			// 
			this.ultraComboEditorState.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraComboEditorState, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraComboEditorState, System.Windows.Forms.HelpNavigator.TopicId);
			valueListItem1.DataValue = "AL";
			valueListItem1.DisplayText = "Alabama";
			valueListItem2.DataValue = "AK";
			valueListItem2.DisplayText = "Alaska";
			valueListItem3.DataValue = "AS";
			valueListItem3.DisplayText = "American Samoa";
			valueListItem4.DataValue = "AZ";
			valueListItem4.DisplayText = "Arizona";
			valueListItem5.DataValue = "AR";
			valueListItem5.DisplayText = "Arkansas";
			valueListItem6.DataValue = "CA";
			valueListItem6.DisplayText = "California";
			valueListItem7.DataValue = "CO";
			valueListItem7.DisplayText = "Colorado";
			valueListItem8.DataValue = "CT";
			valueListItem8.DisplayText = "Connecticut";
			valueListItem9.DataValue = "DE";
			valueListItem9.DisplayText = "Delaware";
			valueListItem10.DataValue = "DC";
			valueListItem10.DisplayText = "District of Columbia";
			valueListItem11.DataValue = "FM";
			valueListItem11.DisplayText = "Federated States of Micronesia";
			valueListItem12.DataValue = "FL";
			valueListItem12.DisplayText = "Florida";
			valueListItem13.DataValue = "GA";
			valueListItem13.DisplayText = "Georgia";
			valueListItem14.DataValue = "GU";
			valueListItem14.DisplayText = "Guam";
			valueListItem15.DataValue = "HI";
			valueListItem15.DisplayText = "Hawaii";
			valueListItem16.DataValue = "ID";
			valueListItem16.DisplayText = "Idaho";
			valueListItem17.DataValue = "IL";
			valueListItem17.DisplayText = "Illinois";
			valueListItem18.DataValue = "IN";
			valueListItem18.DisplayText = "Indiana";
			valueListItem19.DataValue = "IA";
			valueListItem19.DisplayText = "Iowa";
			valueListItem20.DataValue = "KS";
			valueListItem20.DisplayText = "Kansas";
			valueListItem21.DataValue = "KY";
			valueListItem21.DisplayText = "Kentucky";
			valueListItem22.DataValue = "LA";
			valueListItem22.DisplayText = "Louisiana";
			valueListItem23.DataValue = "ME";
			valueListItem23.DisplayText = "Maine";
			valueListItem24.DataValue = "MH";
			valueListItem24.DisplayText = "Marshall Islands";
			valueListItem25.DataValue = "MD";
			valueListItem25.DisplayText = "Maryland";
			valueListItem26.DataValue = "MA";
			valueListItem26.DisplayText = "Massachusetts";
			valueListItem27.DataValue = "MI";
			valueListItem27.DisplayText = "Michigan";
			valueListItem28.DataValue = "MN";
			valueListItem28.DisplayText = "Minnesota";
			valueListItem29.DataValue = "MS";
			valueListItem29.DisplayText = "Mississippi";
			valueListItem30.DataValue = "MO";
			valueListItem30.DisplayText = "Missouri";
			valueListItem31.DataValue = "MT";
			valueListItem31.DisplayText = "Montana";
			valueListItem32.DataValue = "NE";
			valueListItem32.DisplayText = "Nebraska";
			valueListItem33.DataValue = "NV";
			valueListItem33.DisplayText = "Nevada";
			valueListItem34.DataValue = "NH";
			valueListItem34.DisplayText = "New Hampshire";
			valueListItem35.DataValue = "NJ";
			valueListItem35.DisplayText = "New Jersey";
			valueListItem36.DataValue = "NM";
			valueListItem36.DisplayText = "New Mexico";
			valueListItem37.DataValue = "NY";
			valueListItem37.DisplayText = "New York";
			valueListItem38.DataValue = "NC";
			valueListItem38.DisplayText = "North Carolina";
			valueListItem39.DataValue = "ND";
			valueListItem39.DisplayText = "North Dakota";
			valueListItem40.DataValue = "MP";
			valueListItem40.DisplayText = "North Mariana Islands";
			valueListItem41.DataValue = "OH";
			valueListItem41.DisplayText = "Ohio";
			valueListItem42.DataValue = "OK";
			valueListItem42.DisplayText = "Oklahoma";
			valueListItem43.DataValue = "OR";
			valueListItem43.DisplayText = "Oregon";
			valueListItem44.DataValue = "PW";
			valueListItem44.DisplayText = "Palau";
			valueListItem45.DataValue = "PA";
			valueListItem45.DisplayText = "Pennsylvania";
			valueListItem46.DataValue = "PR";
			valueListItem46.DisplayText = "Puerto Rico";
			valueListItem47.DataValue = "SC";
			valueListItem47.DisplayText = "South Carolina";
			valueListItem48.DataValue = "SD";
			valueListItem48.DisplayText = "South Dakota";
			valueListItem49.DataValue = "TN";
			valueListItem49.DisplayText = "Tennessee";
			valueListItem50.DataValue = "TX";
			valueListItem50.DisplayText = "Texas";
			valueListItem51.DataValue = "UT";
			valueListItem51.DisplayText = "Utah";
			valueListItem52.DataValue = "VT";
			valueListItem52.DisplayText = "Vermont";
			valueListItem53.DataValue = "VI";
			valueListItem53.DisplayText = "Virgin Islands";
			valueListItem54.DataValue = "VA";
			valueListItem54.DisplayText = "Virginia";
			valueListItem55.DataValue = "WA";
			valueListItem55.DisplayText = "Washington";
			valueListItem56.DataValue = "WV";
			valueListItem56.DisplayText = "West Virginia";
			valueListItem57.DataValue = "WI";
			valueListItem57.DisplayText = "Wisconsin";
			valueListItem58.DataValue = "WY";
			valueListItem58.DisplayText = "Wyoming";
			this.ultraComboEditorState.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32,
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40,
            valueListItem41,
            valueListItem42,
            valueListItem43,
            valueListItem44,
            valueListItem45,
            valueListItem46,
            valueListItem47,
            valueListItem48,
            valueListItem49,
            valueListItem50,
            valueListItem51,
            valueListItem52,
            valueListItem53,
            valueListItem54,
            valueListItem55,
            valueListItem56,
            valueListItem57,
            valueListItem58});
			this.ultraComboEditorState.Location = new System.Drawing.Point(128, 176);
			this.ultraComboEditorState.Name = "ultraComboEditorState";
			this.helpProvider1.SetShowHelp(this.ultraComboEditorState, true);
			this.ultraComboEditorState.TabIndex = 17;
			this.ultraComboEditorState.Text = null;
			// 
			// ultraTextEditorIndividualID
			// 
			this.ultraTextEditorIndividualID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.helpProvider1.SetHelpKeyword(this.ultraTextEditorIndividualID, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraTextEditorIndividualID, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraTextEditorIndividualID.Location = new System.Drawing.Point(352, 32);
			this.ultraTextEditorIndividualID.Name = "ultraTextEditorIndividualID";
			this.helpProvider1.SetShowHelp(this.ultraTextEditorIndividualID, true);
			this.ultraTextEditorIndividualID.Size = new System.Drawing.Size(120, 21);
			this.ultraTextEditorIndividualID.TabIndex = 7;
			// 
			// ultraLabel12
			// 
			appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraLabel12.Appearance = appearance10;
			this.helpProvider1.SetHelpKeyword(this.ultraLabel12, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this.ultraLabel12, System.Windows.Forms.HelpNavigator.TopicId);
			this.ultraLabel12.Location = new System.Drawing.Point(240, 32);
			this.ultraLabel12.Name = "ultraLabel12";
			this.helpProvider1.SetShowHelp(this.ultraLabel12, true);
			this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel12.TabIndex = 6;
			this.ultraLabel12.Text = "ID Number (SSN):";
			// 
			// buttonHelp
			// 
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.buttonHelp.CausesValidation = false;
			this.buttonHelp.Location = new System.Drawing.Point(392, 248);
			this.buttonHelp.Name = "buttonHelp";
			this.helpProvider1.SetShowHelp(this.buttonHelp, true);
			this.buttonHelp.TabIndex = 22;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
			this.ultraLabel5.Location = new System.Drawing.Point(8, 64);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(464, 2);
			this.ultraLabel5.TabIndex = 21;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 232);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(464, 2);
			this.ultraLabel1.TabIndex = 12;
			// 
			// EditClient
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(480, 279);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.ultraTextEditorIndividualID);
			this.Controls.Add(this.ultraLabel12);
			this.Controls.Add(this.ultraComboEditorState);
			this.Controls.Add(this.ultraTextEditorPostalCode);
			this.Controls.Add(this.ultraLabel11);
			this.Controls.Add(this.ultraLabel10);
			this.Controls.Add(this.ultraTextEditorCity);
			this.Controls.Add(this.ultraLabel9);
			this.Controls.Add(this.ultraTextEditorStreetAddress3);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraTextEditorStreetAddress2);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ultraTextEditorStreetAddress1);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.ultraTextEditorCompany);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraTextEditorFirstName);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraTextEditorLastName);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.ultraLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "/Clients/Creating_a_new_Client.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditClient";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Client";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each property returns the live text of its editor, so it reflects whatever the user
		/// typed at the moment of reading.
		/// </summary>
		public string LastName
		{
			get
			{
				return this.ultraTextEditorLastName.Text;
			}
			set
			{
			}
		}

		public string FirstName
		{
			get
			{
				return this.ultraTextEditorFirstName.Text;
			}
			set
			{
			}
		}

		public string IndividualId
		{
			get
			{
				return this.ultraTextEditorIndividualID.Text;
			}
			set
			{
			}
		}

		public string Company
		{
			get
			{
				return this.ultraTextEditorCompany.Text;
			}
			set
			{
			}
		}

		public string StreetAddress1
		{
			get
			{
				return this.ultraTextEditorStreetAddress1.Text;
			}
			set
			{
			}
		}

		public string StreetAddress2
		{
			get
			{
				return this.ultraTextEditorStreetAddress2.Text;
			}
			set
			{
			}
		}

		public string StreetAddress3
		{
			get
			{
				return this.ultraTextEditorStreetAddress3.Text;
			}
			set
			{
			}
		}

		public string City
		{
			get
			{
				return this.ultraTextEditorCity.Text;
			}
			set
			{
			}
		}

		/// <summary>
		/// Reads the combo's Text rather than the selected item's data value, such as "AL".
		/// </summary>
		public string State
		{
			get
			{
				return this.ultraComboEditorState.Text;
			}
			set
			{
			}
		}

		public string PostalCode
		{
			get
			{
				return this.ultraTextEditorPostalCode.Text;
			}
			set
			{
			}
		}

		/// <summary>
		/// Opens the topic by path in the file set in the constructor, using HelpNavigator.Topic
		/// rather than the TopicId navigator the F1 keywords use.
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "/Clients/Creating_a_new_Client.htm");
		}

	}
}
