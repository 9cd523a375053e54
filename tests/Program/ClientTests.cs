/*
 * Drives the client, bank account, QuickBooks import and recurring transaction commands through
 * the main form and checks the stored rows and grids. Each test seeds the database through App,
 * queues answers for the dialogs, clicks the menu tool and then reads the tables with app.Execute
 * and app.Count. Validation texts are compared with the program's own resources rather than
 * hard-coded strings. The QuickBooks tests point an environment variable at a company file before
 * the App is built.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvreRa.AchWizard;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
	// Clients, bank accounts, QuickBooks import and recurring transactions, as a user runs them from the menus.
	public class ClientTests
	{
		const string Client = "INSERT INTO Clients (FirstName, LastName) VALUES ('John', 'Roe')";
		const string Account = "INSERT INTO ClientsAccounts (ClientsID, AccountName, AccountType, RoutingNumber, AccountNumber) VALUES (1, 'Main', 1, 121000248, '555')";
		const string Recurring = "INSERT INTO RecurringPayments (ClientsAccountsID, CreditAmount, DebitAmount, PeriodTypeID) VALUES (1, 10, 0, 1)";
		/// <summary>
		/// A sample company file, resolved from App.Sources, which the import reads when
		/// ACHWIZARD_QB_COMPANY_FILE names it.
		/// </summary>
		static readonly string Company = Path.GetFullPath(App.Sources + "../../../stubs/Interop.QBXMLRP2/sample-company.xml");

		static string Error(Form form, string control)
		{
			return App.Get<ErrorProvider>(form, "errorProvider1").GetError(App.Get<Control>(form, control));
		}

		[Fact]
		public void NewClientIsStoredAndShownInTheClientsGrid()
		{
			using (App app = new App())
			{
				App.Answer<EditClient>(d =>
				{
					App.Get<Control>(d, "ultraTextEditorLastName").Text = "Doe";
					App.Get<Control>(d, "ultraTextEditorFirstName").Text = "Jane";
					App.Get<Control>(d, "ultraTextEditorCity").Text = "Springfield";
					App.Press(d, "buttonOK");
				});
				app.Click("ClientNew");
				Assert.Equal("Springfield", app.Execute("SELECT City FROM Clients WHERE LastName = 'Doe' AND FirstName = 'Jane'"));
				Assert.Equal("Doe", app.Field<UltraGrid>("ultraGridClients").Rows[0].Cells["LastName"].Value);
			}
		}

		[Fact]
		public void NewBankAccountIsStoredUnderTheSelectedClient()
		{
			using (App app = new App(App.Settings, Client, "INSERT INTO Clients (FirstName, LastName) VALUES ('Ann', 'Lee')"))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridClients");
				// Rows[1] is the second client, so the new account must carry ClientsID 2.
				App.ClickRow(grid, grid.Rows[1]);
				App.Answer<NewBankAccount>(d =>
				{
					App.Get<Control>(d, "textBoxAccountName").Text = "Payroll";
					App.Get<Control>(d, "textBoxRoutingNumber").Text = "121000248";
					App.Get<Control>(d, "textBoxAccountNumber").Text = "777";
					// Index 1 stores AccountType 2.
					App.Get<UltraOptionSet>(d, "ultraOptionAccounts").CheckedIndex = 1;
					App.Press(d, "buttonOK");
				});
				app.Click("ClientNewBankAccount");
				Assert.Equal("2|Payroll|2|121000248|777", app.Execute("SELECT ClientsID || '|' || AccountName || '|' || AccountType || '|' || RoutingNumber || '|' || AccountNumber FROM ClientsAccounts"));
				Assert.Equal("777", grid.Rows[1].ChildBands[0].Rows[0].Cells["AccountNumber"].Value);

				// With no account type picked the account is a checking account.
				App.Answer<NewBankAccount>(d =>
				{
					App.Get<Control>(d, "textBoxRoutingNumber").Text = "121000248";
					App.Get<Control>(d, "textBoxAccountNumber").Text = "778";
					App.Press(d, "buttonOK");
				});
				app.Click("ClientNewBankAccount");
				// Leaving the option unset stores AccountType 1.
				Assert.Equal("2|1", app.Execute("SELECT ClientsID || '|' || AccountType FROM ClientsAccounts WHERE AccountNumber = '778'"));
			}
		}

		[Fact]
		public void NewBankAccountWarnsUnlessOneClientRowIsSelected()
		{
			using (App app = new App(App.Settings, Client, Account))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridClients");
				string warning = ResourceManager.GetString("SelectClientRow");
				// The first click has no row selected; the second has a bank account row selected,
				// and both give the same warning.
				App.AnswerMessage(DialogResult.OK, text => Assert.Equal(warning, text));
				app.Click("ClientNewBankAccount");
				grid.Rows[0].ExpandAll();
				App.ClickRow(grid, grid.Rows[0].ChildBands[0].Rows[0]);
				App.AnswerMessage(DialogResult.OK, text => Assert.Equal(warning, text));
				app.Click("ClientNewBankAccount");
				// Neither refused click adds to the one seeded account.
				Assert.Equal(1L, app.Count("ClientsAccounts"));
			}
		}

		[Fact]
		public void NewBankAccountKeepsTheDialogOpenForARoutingNumberNotNineDigitsOrNotInBanks()
		{
			using (App app = new App(App.Settings, Client))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridClients");
				App.ClickRow(grid, grid.Rows[0]);
				App.Answer<NewBankAccount>(d =>
				{
					App.Get<Control>(d, "textBoxRoutingNumber").Text = "12100024";
					App.Press(d, "buttonOK");
					Assert.Equal(ResourceManager.GetString("RoutingNumberLength"), Error(d, "textBoxRoutingNumber"));
					// Nine digits pass the length check but this number is not in the bank table,
					// so a second, different error is set.
					App.Get<Control>(d, "textBoxRoutingNumber").Text = "121000249";
					App.Press(d, "buttonOK");
					Assert.Equal(ResourceManager.GetString("RoutingNumberInvalid"), Error(d, "textBoxRoutingNumber"));
					App.Press(d, "buttonCancel");
				});
				app.Click("ClientNewBankAccount");
				Assert.Equal(0L, app.Count("ClientsAccounts"));
			}
		}

		[Fact]
		public void DeleteClientRemovesItWithItsBankAccounts()
		{
			using (App app = new App(App.Settings, Client, Account, "INSERT INTO Clients (FirstName, LastName) VALUES ('Ann', 'Lee')"))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridClients");
				App.ClickRow(grid, grid.Rows[0]);
				app.Click("ClientDelete");
				// Only the second client remains, and the first client's account is deleted with
				// it.
				Assert.Equal("Lee", app.Execute("SELECT group_concat(LastName) FROM Clients"));
				Assert.Equal(0L, app.Count("ClientsAccounts"));
				Assert.Equal(1, grid.Rows.Count);
			}
		}

		[Fact]
		public void DeleteBankAccountRemovesOnlyThatAccount()
		{
			using (App app = new App(App.Settings, Client, Account))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridClients");
				grid.Rows[0].ExpandAll();
				App.ClickRow(grid, grid.Rows[0].ChildBands[0].Rows[0]);
				app.Click("ClientDeleteBankAccount");
				Assert.Equal(0L, app.Count("ClientsAccounts"));
				// Deleting the account leaves its client in place.
				Assert.Equal(1L, app.Count("Clients"));
			}
		}

		[Fact]
		public void ImportFromQuickBooksStoresTheCheckedCustomersAsClients()
		{
			// The variable must be set before the App is built for the import to read this file.
			Environment.SetEnvironmentVariable("ACHWIZARD_QB_COMPANY_FILE", Company);
			using (App app = new App())
			{
				App.Answer<ImportClients>(d =>
				{
					ListView customers = App.Get<ListView>(d, "listViewCustomers");
					// The sample file holds four customers; only items 1 and 3 are checked and
					// stored.
					Assert.Equal(4, customers.Items.Count);
					customers.Items[1].Checked = true;
					customers.Items[3].Checked = true;
					App.Press(d, "buttonOK");
				});
				app.Click("ClientImportQuickBooks");
				// group_concat joins the two new clients with a comma in the order they were
				// stored.
				Assert.Equal("Okafor|Daniel|42 Lakeview Drive|Apt 3B|Madison|WI|53703|d.okafor@mail.example|608-555-0112,Sato|Kenji|2300 Market Street|Suite 410|Portland|OR|97201|billing@satodental.example|503-555-0120",
					app.Execute("SELECT group_concat(LastName || '|' || FirstName || '|' || StreetAddress1 || '|' || StreetAddress2 || '|' || City || '|' || StateProvince || '|' || PostalCode || '|' || Email || '|' || BusinessPhone) FROM Clients"));
				Assert.Equal("Sato Dental Group PC", app.Field<UltraGrid>("ultraGridClients").Rows[1].Cells["Company"].Value);
			}
		}

		[Fact]
		public void ImportFromQuickBooksCancelStoresNothing()
		{
			Environment.SetEnvironmentVariable("ACHWIZARD_QB_COMPANY_FILE", Company);
			using (App app = new App())
			{
				App.Answer<ImportClients>(d =>
				{
					App.Get<ListView>(d, "listViewCustomers").Items[0].Checked = true;
					App.Press(d, "buttonCancel");
				});
				app.Click("ClientImportQuickBooks");
				Assert.Equal(0L, app.Count("Clients"));
			}
		}

		[Fact]
		public void ImportFromQuickBooksShowsAQuickBooksErrorAndOffersOnlyCancel()
		{
			// A missing file makes the import report an error that names the path.
			Environment.SetEnvironmentVariable("ACHWIZARD_QB_COMPANY_FILE", "/nonexistent/company.xml");
			using (App app = new App())
			{
				App.AnswerMessage(DialogResult.OK, text =>
				{
					Assert.Contains("/nonexistent/company.xml", text);
					// The dialog opens only after the error message is dismissed, which is why its
					// answer is queued from inside the message answer.
					App.Answer<ImportClients>(d =>
					{
						Assert.False(App.Get<Button>(d, "buttonOK").Enabled);
						App.Press(d, "buttonCancel");
					});
				});
				app.Click("ClientImportQuickBooks");
				Assert.Equal(0L, app.Count("Clients"));
			}
		}

		[Fact]
		public void NewRecurringTransactionIsStoredForTheChosenAccountAndShown()
		{
			using (App app = new App(App.Settings, Client, Account))
			{
				App.Answer<RecurringTransaction>(d =>
				{
					UltraGrid accounts = App.Get<UltraGrid>(d, "ultraGridClients");
					accounts.Rows[0].ExpandAll();
					App.ClickRow(accounts, accounts.Rows[0].ChildBands[0].Rows[0]);
					// Value 5 selects a period type, and the option index 1 makes the amount a
					// debit, so CreditAmount is stored as 0.
					App.Get<UltraComboEditor>(d, "comboPeriod").Value = 5;
					App.Get<UltraCurrencyEditor>(d, "textBoxAmount").Value = 25.5m;
					App.Get<UltraOptionSet>(d, "ultraOptionCreditDebit").CheckedIndex = 1;
					App.Press(d, "buttonOK");
				});
				app.Click("RecurringTransactionsNew");
				Assert.Equal("1|0|25.5|5", app.Execute("SELECT ClientsAccountsID || '|' || CreditAmount || '|' || DebitAmount || '|' || PeriodTypeID FROM RecurringPayments"));
				Assert.Equal(25.5m, app.Field<UltraGrid>("ultraGridRecurring").Rows[0].Cells["DebitAmount"].Value);
			}
		}

		[Fact]
		public void NewRecurringTransactionNeedsABankAccountAFrequencyAndAnAmountAboveZero()
		{
			using (App app = new App(App.Settings, Client, Account))
			{
				App.Answer<RecurringTransaction>(d =>
				{
					UltraGrid accounts = App.Get<UltraGrid>(d, "ultraGridClients");
					// A client row is not enough; the error asks for a bank account row.
					App.ClickRow(accounts, accounts.Rows[0]);
					App.Press(d, "buttonOK");
					Assert.Equal(ResourceManager.GetString("SelectBankRow"), Error(d, "ultraGridClients"));
					accounts.Rows[0].ExpandAll();
					App.ClickRow(accounts, accounts.Rows[0].ChildBands[0].Rows[0]);
					App.Press(d, "buttonOK");
					Assert.Equal(ResourceManager.GetString("SelectFrequency"), Error(d, "comboPeriod"));
					// Typing the text of a frequency does not count as choosing one; only setting
					// Value does.
					App.Get<UltraComboEditor>(d, "comboPeriod").Text = "Every month";
					App.Press(d, "buttonOK");
					Assert.Equal(ResourceManager.GetString("SelectFrequency"), Error(d, "comboPeriod"));
					App.Get<UltraComboEditor>(d, "comboPeriod").Value = 5;
					App.Press(d, "buttonOK");
					// With the account and frequency set, the zero amount is the remaining error.
					Assert.Equal(ResourceManager.GetString("AmountGreaterThanZero"), Error(d, "textBoxAmount"));
					App.Press(d, "buttonCancel");
				});
				app.Click("RecurringTransactionsNew");
				Assert.Equal(0L, app.Count("RecurringPayments"));
			}
		}

		[Fact]
		public void GridEditsOfClientsAccountsAndRecurringPaymentsAreSaved()
		{
			using (App app = new App(App.Settings, Client, Account, Recurring))
			{
				UltraGrid clients = app.Field<UltraGrid>("ultraGridClients");
				clients.Rows[0].Cells["City"].Value = "Boise";
				clients.Rows[0].ChildBands[0].Rows[0].Cells["AccountNumber"].Value = "556";
				app.Field<UltraGrid>("ultraGridRecurring").Rows[0].Cells["CreditAmount"].Value = 12.5m;
				// Each table holds one row, so the cross join yields a single line.
				Assert.Equal("Boise|556|12.5", app.Execute("SELECT City || '|' || AccountNumber || '|' || CreditAmount FROM Clients, ClientsAccounts, RecurringPayments"));

				// An edit the database refuses is shown.
				app.Execute("ALTER TABLE Clients RENAME TO Held");
				string shown = null;
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				clients.Rows[0].Cells["City"].Value = "Nampa";
				App.Check();
				Assert.Contains("Clients", shown);
			}
		}
	}
}
