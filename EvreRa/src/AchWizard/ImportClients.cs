/*
 * Loads the customers of the QuickBooks company through a qbXML request when the dialog opens,
 * lists them with check boxes, and on OK adds each checked customer to the main window's Clients
 * table and saves it. Each list item carries its CustomerRet node in Tag, so the OK handler reads
 * from the same XML that filled the list. ReadCustomers checks the response before any rows are
 * listed, and ReadCustomer copies values into the client row through the _Fields table.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Lists the customers of the open QuickBooks company and stores the checked ones as clients.
	/// </summary>
	public class ImportClients : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.ListView listViewCustomers;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnCompany;
		private System.Windows.Forms.ColumnHeader columnAddress;
		private System.Windows.Forms.ColumnHeader columnEmail;
		private System.Windows.Forms.ColumnHeader columnPhone;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraButton buttonCancel;

		// qbXML element of a CustomerRet (path below it) and the Clients column it fills.
		private static readonly string[,] _Fields = {
			{"FirstName", "FirstName"}, {"LastName", "LastName"}, {"CompanyName", "Company"},
			{"BillAddress/Addr1", "StreetAddress1"}, {"BillAddress/Addr2", "StreetAddress2"}, {"BillAddress/Addr3", "StreetAddress3"},
			{"BillAddress/City", "City"}, {"BillAddress/State", "StateProvince"}, {"BillAddress/PostalCode", "PostalCode"},
			{"Email", "Email"}, {"Phone", "BusinessPhone"}, {"AltPhone", "HomePhone"}};

		public ImportClients()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.listViewCustomers = new System.Windows.Forms.ListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnCompany = new System.Windows.Forms.ColumnHeader();
			this.columnAddress = new System.Windows.Forms.ColumnHeader();
			this.columnEmail = new System.Windows.Forms.ColumnHeader();
			this.columnPhone = new System.Windows.Forms.ColumnHeader();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(704, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Check the QuickBooks customers to import as clients:";
			// 
			// listViewCustomers
			// 
			this.columnName.Text = "Name";
			this.columnName.Width = 120;
			this.columnCompany.Text = "Company";
			this.columnCompany.Width = 130;
			this.columnAddress.Text = "Address";
			this.columnAddress.Width = 220;
			this.columnEmail.Text = "E-mail";
			this.columnEmail.Width = 140;
			this.columnPhone.Text = "Phone";
			this.columnPhone.Width = 90;
			this.listViewCustomers.CheckBoxes = true;
			this.listViewCustomers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnName,
				this.columnCompany,
				this.columnAddress,
				this.columnEmail,
				this.columnPhone});
			this.listViewCustomers.FullRowSelect = true;
			this.listViewCustomers.Location = new System.Drawing.Point(8, 32);
			this.listViewCustomers.Name = "listViewCustomers";
			this.listViewCustomers.Size = new System.Drawing.Size(704, 264);
			this.listViewCustomers.TabIndex = 1;
			this.listViewCustomers.View = System.Windows.Forms.View.Details;
			// 
			// buttonOK
			// 
			this.buttonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(544, 304);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(632, 304);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			// 
			// ImportClients
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(720, 335);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.listViewCustomers);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportClients";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import Clients from QuickBooks";
			this.Load += new System.EventHandler(this.ImportClients_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Asks QuickBooks for its customers the way QBTest opens a session. A failure is shown and
		/// leaves only Cancel.
		/// </summary>
		private void ImportClients_Load(object sender, System.EventArgs e)
		{
			try
			{
				string response;
				Interop.QBXMLRP2.IRequestProcessor3 oRequestProcessor = new Interop.QBXMLRP2.RequestProcessor2Class();
				oRequestProcessor.OpenConnection("", "ACH Wizard");
				try
				{
					// The returned key identifies this session and must be passed to both
					// ProcessRequest and EndSession.
					String strKey = oRequestProcessor.BeginSession("", Interop.QBXMLRP2.QBFileMode.qbFileOpenDoNotCare);
					// A bare CustomerQueryRq has no filters, so it asks for every customer in one
					// response.
					string inputXML = "<?xml version='1.0' ?><!DOCTYPE QBXML PUBLIC '-//INTUIT//DTD QBXML QBD 1.0//EN'>";
					inputXML += "<QBXML><QBXMLMsgsRq onError='stopOnError'>";
					inputXML += "<CustomerQueryRq requestID='1'/>";
					inputXML += "</QBXMLMsgsRq></QBXML>";
					response = oRequestProcessor.ProcessRequest(strKey, inputXML);
					oRequestProcessor.EndSession(strKey);
				}
				finally
				{
					// Runs even when BeginSession or ProcessRequest throws, and the exception then
					// reaches the outer catch.
					oRequestProcessor.CloseConnection();
				}

				// Because ReadCustomers throws on a missing or error response, a bad answer is
				// reported in the same message box as a connection failure.
				foreach (XmlNode customer in ReadCustomers(response))
				{
					string address = "";
					// Joins every child of BillAddress in document order with ", ". For example,
					// Addr1 "1 Main St" and City "Springfield" give "1 Main St, Springfield". A
					// customer without a BillAddress gets "".
					foreach (XmlNode part in customer.SelectNodes("BillAddress/*"))
						address += (address.Length > 0 ? ", " : "") + part.InnerText;
					ListViewItem item = new ListViewItem(new string[] {
						InnerText(customer, "Name"), InnerText(customer, "CompanyName"), address, InnerText(customer, "Email"), InnerText(customer, "Phone")});
					// buttonOK_Click reads the client fields back from this node, not from the
					// displayed cells.
					item.Tag = customer;
					listViewCustomers.Items.Add(item);
				}
			}
			catch (Exception ex)
			{
				buttonOK.Enabled = false;
				MessageBox.Show(this, ex.Message, "QuickBooks", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Stores each checked customer as a new row of the main window's Clients table and saves it.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			MainForm main = MainForm.GetMainForm;
			foreach (ListViewItem item in listViewCustomers.CheckedItems)
			{
				dataSetClientsAccounts.ClientsRow client = main.dataSetClientsAccounts.Clients.NewClientsRow();
				ReadCustomer((XmlNode)item.Tag, client);
				// The row enters the table as Added, so the Update below inserts it.
				main.dataSetClientsAccounts.Clients.AddClientsRow(client);
			}
			// Saves every pending change in Clients, including edits made elsewhere that were not
			// yet saved. With nothing checked, no rows are added before the save.
			main.sqlDataAdapterClients.Update(main.dataSetClientsAccounts);
		}

		/// <summary>
		/// Returns the CustomerRet elements of a CustomerQueryRs; an error status is thrown with its message.
		/// </summary>
		internal static XmlNodeList ReadCustomers(string response)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(response);
			XmlElement rs = (XmlElement)document.SelectSingleNode("/QBXML/QBXMLMsgsRs/CustomerQueryRs");
			if (rs == null)
				throw new ApplicationException("QuickBooks did not answer the customer query.");
			// Only "Error" severity throws. A warning falls through and returns the CustomerRet
			// children, which may be none.
			if (rs.GetAttribute("statusSeverity") == "Error")
				throw new ApplicationException("QuickBooks: " + rs.GetAttribute("statusMessage") + " (status " + rs.GetAttribute("statusCode") + ")");
			return rs.SelectNodes("CustomerRet");
		}

		/// <summary>
		/// Puts a qbXML CustomerRet into the client fields; a customer without a first or last name
		/// gets its QuickBooks name as last name.
		/// </summary>
		internal static void ReadCustomer(XmlNode customer, DataRow client)
		{
			// Walks all 12 mappings. An element missing from the customer leaves that column at
			// its default.
			for (int i = 0; i < _Fields.GetLength(0); i++)
			{
				XmlNode node = customer.SelectSingleNode(_Fields[i, 0]);
				if (node != null)
					client[_Fields[i, 1]] = node.InnerText;
			}
			// A customer named "Acme Supply" with neither FirstName nor LastName gets LastName
			// "Acme Supply". A customer with only one of the two keeps it unchanged.
			if (customer.SelectSingleNode("FirstName") == null && customer.SelectSingleNode("LastName") == null)
				client["LastName"] = InnerText(customer, "Name");
		}

		private static string InnerText(XmlNode customer, string path)
		{
			XmlNode node = customer.SelectSingleNode(path);
			// Returns "" for a missing element, so list cells are never null.
			return node == null ? "" : node.InnerText;
		}
	}
}
