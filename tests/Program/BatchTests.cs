/*
 * Drives the ACH batch commands through the real main form and checks what reaches the SQLite
 * file, the grids and the tool states. Each test builds an App from settings and seed SQL, queues
 * answers for the dialogs a command will open, then clicks the tool, so every answer must be
 * registered before the click that shows its dialog. Nested answers handle dialogs that open from
 * inside other dialogs, and a form predicate keeps a later answer from matching a form already
 * answered. Rows reads the file through its own connection, so assertions see only what the
 * program stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvreRa.AchWizard;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
	// The ACH Batches commands, started from the menu and toolbar tools, with their dialogs answered.
	public class BatchTests
	{
		/// <summary>
		/// Seed SQL for App's constructor; batches get IDs 1 and 2 in the order they are inserted,
		/// and Entries hangs both of its rows on batch 1.
		/// </summary>
		const string Payroll = "INSERT INTO ACHBatches (StandardEntryClass, Description, DiscretionaryData, EffectiveDate, CreateDate) VALUES ('PPD', 'PAYROLL', 'X1', '2026-12-14', '2026-12-13')";
		const string Rent = "INSERT INTO ACHBatches (StandardEntryClass, Description, DiscretionaryData, EffectiveDate, CreateDate) VALUES ('CCD', 'RENT', '', '2026-12-15', '2026-12-13')";
		/// <summary>
		/// The second routing number is an integer literal, so its leading zero is lost in storage;
		/// the ACH file test expects it padded back to 011000015.
		/// </summary>
		const string Entries = "INSERT INTO ACHEntries (ACHBatchesID, Name, RoutingNumber, AccountNumber, IndividualID, CreditAmount, DebitAmount, AccountType, Prenote, Addenda) VALUES "
			+ "(1, 'Jane Doe', 121000248, '12345', 'ID1', 100.5, 0, 1, 0, 'BONUS'), (1, 'John Roe', 11000015, '999', 'ID2', 0, 20, 2, 0, '')";
		const string Client = "INSERT INTO Clients (FirstName, LastName, IndividualID) VALUES ('John', 'Roe', 'JR1')";
		const string Account = "INSERT INTO ClientsAccounts (ClientsID, AccountName, AccountType, RoutingNumber, AccountNumber) VALUES (1, 'Main', 2, 121000248, '555')";

		// Fills the entry dialog's fields as a user types them, then presses OK.
		static void Enter(EntryDetailForm d, string name, string routing, string account, decimal amount)
		{
			// The fields are set in dialog order and OK is pressed last, so the dialog validates
			// all of them at once.
			App.Get<UltraTextEditor>(d, "textBoxName").Text = name;
			App.Get<Control>(d, "textBoxRoutingNumber").Text = routing;
			App.Get<UltraTextEditor>(d, "textBoxAccountNumber").Text = account;
			App.Get<UltraCurrencyEditor>(d, "textBoxAmount").Value = amount;
			App.Press(d, "buttonOK");
		}

		static UltraGrid Batches(App app)
		{
			return app.Field<UltraGrid>("ultraGridBatches");
		}

		// The rows of a query, each as its columns joined with '|'.
		static string[] Rows(App app, string sql)
		{
			// A separate connection to the app's data file, so a value that is only in a grid and
			// was never saved does not show up here.
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + app.DataFile))
			{
				cn.Open();
				SqliteCommand cmd = cn.CreateCommand();
				cmd.CommandText = sql;
				List<string> rows = new List<string>();
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
						rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture))));
				return rows.ToArray();
			}
		}

		[Fact]
		public void NewAchBatchSavesTheBatchThenAddsEntriesUntilCancel()
		{
			using (App app = new App())
			{
				// A close that is not OK (the close box, Alt+F4) closes the dialog and saves nothing.
				App.Answer<AchFileDlg>(d =>
				{
					d.Close();
					// The dialog is expected to be hidden once the pending messages have been
					// processed.
					App.Pump(2);
					Assert.False(d.Visible);
				});
				app.Click("ACHBatchNew");
				// Closing without OK leaves the table empty.
				Assert.Equal(0L, app.Count("ACHBatches"));

				App.Answer<AchFileDlg>(d =>
				{
					App.Get<UltraComboEditor>(d, "comboBoxACHEntry").Value = "PPD";
					App.Press(d, "buttonOK");
					// With only the entry class chosen, OK is refused and the dialog stays open
					// with DialogResult None.
					Assert.Equal(DialogResult.None, d.DialogResult);
					App.Get<UltraTextEditor>(d, "textBoxDescription").Text = "PAYROLL";
					App.Get<UltraTextEditor>(d, "textBoxDiscretionaryData").Text = "EXTRA";
					App.Press(d, "buttonOK");
					// Saving the batch opens the first entry dialog; each entry saved opens
					// another, and Cancel on the second one ends the loop.
					App.Answer<EntryDetailForm>(e =>
					{
						Enter(e, "JANE DOE", "121000248", "12345", 100.5m);
						// The predicate skips e, so this answer goes to the next entry dialog and
						// not back to the one just filled.
						App.Answer<EntryDetailForm>(c => App.Press(c, "buttonCancel"), f => f != e);
					});
				});
				app.Click("ACHBatchNew");

				// The batch gets today's date as its effective date because the dialog never set
				// one.
				Assert.Equal(new[] { "PPD|PAYROLL|EXTRA|" + DateTime.Today.ToString("yyyy-MM-dd") }, Rows(app, "SELECT StandardEntryClass, Description, DiscretionaryData, date(EffectiveDate) FROM ACHBatches"));
				// AccountType 1 and Prenote False are the values an entry gets when the dialog
				// leaves them alone.
				Assert.Equal(new[] { "1|JANE DOE|121000248|12345|100.5|0|1|False" }, Rows(app, "SELECT ACHBatchesID, Name, RoutingNumber, AccountNumber, CreditAmount, DebitAmount, AccountType, Prenote FROM ACHEntries"));
				UltraGridRow batch = Batches(app).Rows[0];
				// The new batch row is expanded so that its saved entry is visible under it.
				Assert.True(batch.Expanded);
				Assert.Equal("JANE DOE", batch.ChildBands[0].Rows[0].Cells["Name"].Value);
			}
		}

		// An RCK batch: debit only, no addenda, check serial number; the routing number is checked
		// and looked up, the calculator fills the amount, a prenote carries 0; the loop ends on Cancel.
		[Fact]
		public void NewEntryFollowsTheNachaRuleAndLoopsUntilCancel()
		{
			using (App app = new App(App.Settings, "INSERT INTO ACHBatches (StandardEntryClass, Description, DiscretionaryData, EffectiveDate, CreateDate) VALUES ('RCK', 'CHECKS', '', '2026-12-14', '2026-12-13')"))
			{
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				App.Answer<EntryDetailForm>(e =>
				{
					UltraOptionSet creditDebit = App.Get<UltraOptionSet>(e, "ultraOptionCreditDebit");
					Assert.Equal("Check Serial No", App.Get<Control>(e, "labelID").Text);
					Assert.False(App.Get<Control>(e, "textBoxAddendaRecord").Enabled);
					// Index 1 is debit; RCK forces it and locks the option, so the credit column
					// of both saved rows stays 0.
					Assert.Equal(1, creditDebit.CheckedIndex);
					Assert.False(creditDebit.Enabled);
					Control routing = App.Get<Control>(e, "textBoxRoutingNumber");
					ErrorProvider errors = App.Get<ErrorProvider>(e, "errorProvider1");
					// An 8-digit routing number stops validation at the length check before any
					// other field is looked at.
					Enter(e, "", "12100024", "", 0m);
					Assert.Equal("The routing number must be 9 digits.", errors.GetError(routing));
					// A valid 9-digit number is looked up and fills the bank name, and validation
					// moves on to the next empty field, the account number, and then to the name.
					Enter(e, "", "121000248", "", 0m);
					Assert.Equal("WELLS FARGO BANK", App.Get<Control>(e, "textBoxBankName").Text);
					Assert.Equal("Enter an account number.", errors.GetError(App.Get<Control>(e, "textBoxAccountNumber")));
					Enter(e, "", "121000248", "77", 0m);
					Assert.Equal("Enter a name.", errors.GetError(App.Get<Control>(e, "textBoxName")));
					Assert.Equal(DialogResult.None, e.DialogResult);

					UltraCurrencyEditor amount = App.Get<UltraCurrencyEditor>(e, "textBoxAmount");
					amount.Value = 12m;
					// The currency editor's embedded button opens the calculator preloaded with
					// the current value: 12 + 38 = 50, and "=" closes it and writes 50 back.
					amount.Controls.OfType<Button>().First().PerformClick();
					Control calculator = App.Get<Control>(e, "ultraCalculator1");
					Assert.True(calculator.Visible);
					Assert.Equal("12.00", calculator.Text);
					foreach (string key in new[] { "+", "3", "8", "=" })
						((Button)calculator.Controls.Find(key, true)[0]).PerformClick();
					Assert.False(calculator.Visible);
					Assert.Equal(50m, amount.Value);
					App.Get<UltraTextEditor>(e, "textBoxName").Text = "ACME";
					App.Press(e, "buttonOK");
					App.Answer<EntryDetailForm>(p =>
					{
						App.Get<CheckBox>(p, "checkBoxPrenote").Checked = true;
						Assert.False(App.Get<Control>(p, "textBoxAmount").Enabled);
						// A value set while the amount is disabled does not survive: unchecking
						// and checking prenote again resets it, so Enter passes 0 and the row
						// stores debit 0 with Prenote True.
						App.Get<UltraCurrencyEditor>(p, "textBoxAmount").Value = 9m;
						App.Get<CheckBox>(p, "checkBoxPrenote").Checked = false;
						App.Get<CheckBox>(p, "checkBoxPrenote").Checked = true;
						Enter(p, "ACME", "121000248", "78", App.Get<UltraCurrencyEditor>(p, "textBoxAmount").Value);
						// Both earlier forms are excluded, so this answer matches only the third
						// entry dialog.
						App.Answer<EntryDetailForm>(c => App.Press(c, "buttonCancel"), f => f != e && f != p);
					}, f => f != e);
				});
				app.Click("ACHBatchNewEntry");

				Assert.Equal(new[] { "ACME|77|0|50|False", "ACME|78|0|0|True" }, Rows(app, "SELECT Name, AccountNumber, CreditAmount, DebitAmount, Prenote FROM ACHEntries ORDER BY ID"));
				Assert.Equal(2, Batches(app).Rows[0].ChildBands[0].Rows.Count);
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void UnknownRoutingNumberIsRefusedUnlessIgnoreInvalidRoutingNumbers(bool ignore)
		{
			// bool.ToString gives "False" or "True" for the new settings element.
			string settings = App.Settings.Replace("</Settings>", "<IgnoreInvalidRoutingNumbers value='" + ignore + "'/></Settings>");
			using (App app = new App(settings, Payroll))
			{
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				App.Answer<EntryDetailForm>(e =>
				{
					// The number passes the 9-digit check but has no bank in the lookup, so the
					// bank name stays blank in both cases.
					Enter(e, "ACME", "111000025", "77", 5m);
					Assert.Equal(ignore ? "" : "The routing number is not in the ABA database.", App.Get<ErrorProvider>(e, "errorProvider1").GetError(App.Get<Control>(e, "textBoxRoutingNumber")));
					Assert.Equal("", App.Get<Control>(e, "textBoxBankName").Text);
					Assert.Equal(ignore ? DialogResult.OK : DialogResult.None, e.DialogResult);
					// When refused the dialog is still open and must be cancelled; when accepted
					// the entry is saved and the loop opens another dialog, which is cancelled
					// instead.
					if (!ignore)
						App.Press(e, "buttonCancel");
					else
						App.Answer<EntryDetailForm>(c => App.Press(c, "buttonCancel"), f => f != e);
				});
				app.Click("ACHBatchNewEntry");
				Assert.Equal(ignore ? new[] { "111000025" } : new string[0], Rows(app, "SELECT RoutingNumber FROM ACHEntries"));
			}
		}

		[Fact]
		public void NameButtonPicksAClientBankAccountForTheEntry()
		{
			using (App app = new App(App.Settings, Payroll, Client, Account))
			{
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				App.Answer<EntryDetailForm>(e =>
				{
					App.Answer<SelectClientBankAccount>(s =>
					{
						UltraGrid clients = App.Get<UltraGrid>(s, "ultraGridClients");
						// OK with nothing selected puts the error on the clients grid.
						App.Press(s, "buttonOK");
						Assert.Equal("Select a bank account.", App.Get<ErrorProvider>(s, "errorProvider1").GetError(clients));
						// A client row alone is still refused; only a bank account row under it is
						// accepted.
						App.ClickRow(clients, clients.Rows[0]);
						App.Press(s, "buttonOK");
						Assert.Equal(DialogResult.None, s.DialogResult);
						clients.Rows[0].Expanded = true;
						App.ClickRow(clients, clients.Rows[0].ChildBands[0].Rows[0]);
						App.Press(s, "buttonOK");
					});
					// The name editor's embedded button opens the account picker answered above.
					App.Get<UltraTextEditor>(e, "textBoxName").Controls.OfType<Button>().First().PerformClick();
					App.Check();
					App.Get<UltraCurrencyEditor>(e, "textBoxAmount").Value = 7m;
					App.Press(e, "buttonOK");
					App.Answer<EntryDetailForm>(c => App.Press(c, "buttonCancel"), f => f != e);
				});
				app.Click("ACHBatchNewEntry");

				// The entry takes the client's first and last name, IndividualID and the account's
				// routing number, account number and type; the 7 lands as a credit in the PPD
				// batch.
				Assert.Equal(new[] { "John Roe|JR1|121000248|555|2|7" }, Rows(app, "SELECT Name, IndividualID, RoutingNumber, AccountNumber, AccountType, CreditAmount FROM ACHEntries"));
			}
		}

		[Fact]
		public void DeleteEntryRemovesTheSelectedEntryFromTheDatabase()
		{
			using (App app = new App(App.Settings, Payroll, Entries))
			{
				UltraGridRow batch = Batches(app).Rows[0];
				batch.Expanded = true;
				// Row 1 is John Roe, so only Jane Doe remains.
				App.ClickRow(Batches(app), batch.ChildBands[0].Rows[1]);
				app.Click("ACHBatchDeleteEntry");

				Assert.Equal(new[] { "Jane Doe" }, Rows(app, "SELECT Name FROM ACHEntries"));
				Assert.Equal(1, batch.ChildBands[0].Rows.Count);
			}
		}

		[Fact]
		public void DeleteBatchRemovesTheBatchAndItsEntriesFromTheDatabase()
		{
			using (App app = new App(App.Settings, Payroll, Rent, Entries))
			{
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				// Deleting batch 1 also deletes both of its entries, leaving RENT and an empty
				// entries table.
				app.Click("ACHBatchDelete");

				Assert.Equal(new[] { "RENT" }, Rows(app, "SELECT Description FROM ACHBatches"));
				Assert.Equal(0L, app.Count("ACHEntries"));
				Assert.Equal(1, Batches(app).Rows.Count);

				// A delete the database refuses is shown, and the grid is not left suspended.
				app.Execute("ALTER TABLE ACHBatches RENAME TO Held");
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				string shown = null;
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				app.Click("ACHBatchDelete");
				Assert.Contains("ACHBatches", shown);
				Assert.Equal(0, App.Get<int>(Batches(app), "updateCount"));
			}
		}

		[Fact]
		public void ReverseMakesAReversalBatchWithCreditAndDebitSwapped()
		{
			using (App app = new App(App.Settings, Payroll, Entries))
			{
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				app.Click("ACHBatchReverse");

				// The reversal is a new batch, ID 2, with the same class and effective date and
				// the description REVERSAL.
				Assert.Equal(new[] { "1|PPD|PAYROLL|2026-12-14", "2|PPD|REVERSAL|2026-12-14" }, Rows(app, "SELECT ID, StandardEntryClass, Description, date(EffectiveDate) FROM ACHBatches"));
				// Each amount moves to the other column (Jane Doe's 100.5 credit becomes a 100.5
				// debit) and addenda are copied.
				Assert.Equal(new[] { "Jane Doe|0|100.5|BONUS", "John Roe|20|0|" }, Rows(app, "SELECT Name, CreditAmount, DebitAmount, Addenda FROM ACHEntries WHERE ACHBatchesID = 2 ORDER BY ID"));
				Assert.Equal(2, Batches(app).Rows[1].ChildBands[0].Rows.Count);
			}
		}

		// Picks the file in the wizard's open dialog, maps the columns (the first row holding their
		// names or not) and finishes: the rows become entries of the selected batch. A file with a
		// row short of fields is refused first, and the wizard stays open for the good file.
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ImportEntriesFromCsvAddsThemToTheSelectedBatch(bool header)
		{
			using (App app = new App(App.Settings, Payroll, Rent))
			{
				string csv = Path.Combine(app.Instance, "entries.csv"), bad = Path.Combine(app.Instance, "short.csv");
				// The file exercises a dollar sign in an amount, a quoted name holding a comma, a
				// leading-zero routing number and account types in mixed case.
				File.WriteAllText(csv, (header ? "Routing,Account,Name,ID,Type,Credit,Debit\n" : "")
					+ "121000248,12345,JANE DOE,ID1,Savings,$100.50,0\n011000015,999,\"ROE, JOHN\",ID2,checking,0,20\n");
				// The good rows followed by a row with only two fields.
				File.WriteAllText(bad, File.ReadAllText(csv) + "021000021,5\n");
				string shown = null;
				// Rows[1] is RENT, ID 2, so the imported entries must carry ACHBatchesID 2.
				App.ClickRow(Batches(app), Batches(app).Rows[1]);
				App.Answer<ImportAchTransactions>(w =>
				{
					App.AnswerFile(bad);
					App.Press(w, "buttonSelectDataPath");
					App.Check();
					App.Press(w, "buttonOK");
					App.Get<CheckBox>(w, "checkBoxFirstRowHasColNames").Checked = header;
					UltraGrid map = App.Get<UltraGrid>(w, "ultraGridImportColumns");
					// The fourth mapping row takes its source name from the header line, or a
					// generated ColN name when there is none.
					Assert.Equal(header ? "ID" : "Col4", map.Rows[3].Cells["SourceColumn"].Value);
					// With the source ignored, every row gets the default value instead, so both
					// entries store IMPORTED.
					map.Rows[3].Cells["SourceColumn"].Value = "<ignore>";
					map.Rows[3].Cells["DefaultValue"].Value = "IMPORTED";
					App.AnswerMessage(DialogResult.OK, m => shown = m);
					App.Press(w, "buttonOK");
					Assert.StartsWith("Problem importing row: " + (header ? 4 : 3), shown);
					Assert.Contains("Destination Column: CreditAmount", shown);
					// Nothing from the bad file is stored, and the wizard stays open so the path
					// can be changed.
					Assert.Equal(DialogResult.None, w.DialogResult);
					App.Get<UltraTextEditor>(w, "textBoxDataPath").Text = csv;
					App.Press(w, "buttonOK");
				});
				app.Click("ACHBatchImportEntries");

				// 011000015 is stored as 11000015, Savings maps to 2 and checking to 1, and
				// $100.50 becomes 100.5.
				Assert.Equal(new[] { "2|121000248|12345|JANE DOE|IMPORTED|2|100.5|0|False|", "2|11000015|999|ROE, JOHN|IMPORTED|1|0|20|False|" },
					Rows(app, "SELECT ACHBatchesID, RoutingNumber, AccountNumber, Name, IndividualID, AccountType, CreditAmount, DebitAmount, Prenote, Addenda FROM ACHEntries ORDER BY ID"));
				Assert.Equal(2, Batches(app).Rows[1].ChildBands[0].Rows.Count);
			}
		}

		[Fact]
		public void AddRecurringTransactionsAddsThemToTheSelectedBatch()
		{
			using (App app = new App(App.Settings, Payroll, Client, Account,
				"INSERT INTO RecurringPayments (ClientsAccountsID, CreditAmount, DebitAmount, PeriodTypeID) VALUES (1, 10, 0, 1), (1, 0, 4.25, 5)"))
			{
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				App.Answer<AddRecurringTransactions>(d =>
				{
					// Both recurring payments are listed, whatever their period type.
					Assert.Equal(2, App.Get<UltraGrid>(d, "ultraGridRecurring").Rows.Count);
					App.Press(d, "buttonOK");
				});
				app.Click("ACHBatchAddRecurringTransactions");

				// Each recurring payment becomes an entry that takes name, routing number, account
				// number, IndividualID and type from the client's account, and only the amounts
				// from the payment.
				Assert.Equal(new[] { "1|John Roe|121000248|555|JR1|10|0|2|False|", "1|John Roe|121000248|555|JR1|0|4.25|2|False|" },
					Rows(app, "SELECT ACHBatchesID, Name, RoutingNumber, AccountNumber, IndividualID, CreditAmount, DebitAmount, AccountType, Prenote, Addenda FROM ACHEntries ORDER BY ID"));
				Assert.Equal(2, Batches(app).Rows[0].ChildBands[0].Rows.Count);
			}
		}

		// Two batches selected: one batch record set per batch in the order selected, service class
		// from the entries, routing numbers split off their check digit, trace numbers from the
		// company bank's routing number and the entry's place, totals, hash and nine-filled blocking.
		[Fact]
		public void SaveWritesTheSelectedBatchesToTheChosenAchFile()
		{
			using (App app = new App(App.Settings, Payroll, Rent, Entries,
				"INSERT INTO ACHEntries (ACHBatchesID, Name, RoutingNumber, AccountNumber, IndividualID, CreditAmount, DebitAmount, AccountType, Prenote, Addenda) VALUES "
				+ "(2, 'Acme', 121000248, '777', '', 0, 30, 1, 0, ''), (2, 'Acme', 11000015, '778', '', 0, 5, 2, 0, '')"))
			{
				string path = Path.Combine(app.Instance, "out.ach");
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				// Ctrl-click adds RENT to the selection, so PAYROLL is written first.
				App.CtrlClickRow(Batches(app), Batches(app).Rows[1]);
				App.AnswerFile(path);
				app.Click("FileSaveAs");

				string[] lines = File.ReadAllText(path).Split(new[] { "\r\n" }, StringSplitOptions.None);
				// The file ends with CRLF, so splitting leaves an empty 21st element after 20
				// records.
				Assert.Equal("", lines[20]);
				lines = lines.Take(20).ToArray();
				Assert.All(lines, l => Assert.Equal(94, l.Length));
				Assert.StartsWith("101", lines[0]);
				Assert.Contains("FEDERAL RESERVE", lines[0]);
				// Service class 200 because PAYROLL has both a credit and a debit; X1 is the
				// batch's discretionary data.
				Assert.StartsWith("5200EXAMPLE COMPANY X1 ", lines[1]);
				Assert.Contains("1123456789PPDPAYROLL", lines[1]);
				// 261214 is the effective date 2026-12-14 as YYMMDD, followed by the blank
				// settlement date, status 1, the 8-digit originating routing number 12100024 and
				// batch number 1.
				Assert.EndsWith("261214   1121000240000001", lines[1]);
				// Code 22 (checking credit, AccountType 1), routing 12100024 with check digit 8,
				// amount 100.50 as 0000010050 cents, addenda indicator 1 and trace 12100024 +
				// 0000001.
				Assert.Equal("62212100024812345            0000010050ID1            JANE DOE                1121000240000001", lines[2]);
				// The addenda record: 05 type, the BONUS text, sequence 0001 and the entry's
				// sequence 0000001.
				Assert.Equal("705BONUS" + new string(' ', 75) + "00010000001", lines[3]);
				// Code 37 (savings debit, AccountType 2) and the routing number padded to
				// 011000015 before its check digit is split off.
				Assert.Equal("637011000015999              0000002000ID2            JOHN ROE                0121000240000002", lines[4]);
				// Batch control: 3 records (2 entries and 1 addenda), entry hash 12100024 +
				// 01100001 = 13200025, debits 20.00 and credits 100.50 in cents.
				Assert.Equal("82000000030013200025000000002000000000010050" + "1123456789" + new string(' ', 25) + "121000240000001", lines[5]);
				// Service class 225 because RENT holds only debits.
				Assert.StartsWith("5225EXAMPLE COMPANY", lines[6]);
				Assert.EndsWith("261215   1121000240000002", lines[6]);
				Assert.StartsWith("627121000248777", lines[7]);
				Assert.EndsWith("0121000240000001", lines[7]);
				Assert.StartsWith("637011000015778", lines[8]);
				Assert.EndsWith("0121000240000002", lines[8]);
				Assert.StartsWith("82250000020013200025000000003500000000000000", lines[9]);
				// File control: 2 batches, 2 blocks, 5 records, hash 13200025 + 13200025 =
				// 26400050, debits 20 + 30 + 5 = 55.00 and credits 100.50.
				Assert.Equal("9000002000002000000050026400050000000005500000000010050" + new string(' ', 39), lines[10]);
				// Eleven records are padded to two blocks of ten with lines of nines.
				Assert.All(lines.Skip(11), l => Assert.Equal(new string('9', 94), l));
			}
		}

		[Fact]
		public void SaveIsRefusedWithIncompleteSettings()
		{
			using (App app = new App(App.Settings.Replace("<CompanyName value='Example Company'/>", ""), Payroll, Entries))
			{
				App.ClickRow(Batches(app), Batches(app).Rows[0]);
				string shown = null;
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				// The click both shows the message and throws, so the exception must be caught
				// here.
				ApplicationException ex = Assert.Throws<ApplicationException>(() => app.Click("FileSaveAs"));
				App.Check();
				Assert.Equal("The ACH and company settings are not complete. Fill them in under Edit, Preferences.", shown);
				// No modal dialog is left open after the refusal.
				Assert.Empty(Application.OpenForms.OfType<Form>().Where(f => f.Modal));

				// In the program the exception goes on to its thread-exception handler, which shows it.
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				typeof(MainForm).GetMethod("ThreadExceptionHandler", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { app.Form, new System.Threading.ThreadExceptionEventArgs(ex) });
				App.Check();
				// The handler shows its own short text, not the exception's message.
				Assert.Equal("ACH and Company settings not valid.", shown);
			}
		}

		[Fact]
		public void GridEditsAreSavedButAnEntryCannotGetBothCreditAndDebit()
		{
			using (App app = new App(App.Settings, Payroll, Entries))
			{
				UltraGridRow batch = Batches(app).Rows[0];
				batch.Cells["Description"].Value = "BONUS";
				UltraGridRow debit = batch.ChildBands[0].Rows[1];
				debit.Cells["AccountNumber"].Value = "1000";
				string shown = null;
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				// Setting a credit on the debit row is refused with a message and the stored
				// amounts stay 0 and 20.
				debit.Cells["CreditAmount"].Value = 5m;
				App.Check();
				Assert.Equal("This entry has a debit amount; it cannot also get a credit amount.", shown);
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				batch.ChildBands[0].Rows[0].Cells["DebitAmount"].Value = 5m;
				App.Check();
				Assert.Equal("This entry has a credit amount; it cannot also get a debit amount.", shown);

				Assert.Equal(new[] { "BONUS" }, Rows(app, "SELECT Description FROM ACHBatches"));
				// The account number edit on the same row was saved even though its credit edit
				// was refused.
				Assert.Equal(new[] { "12345|100.5|0", "1000|0|20" }, Rows(app, "SELECT AccountNumber, CreditAmount, DebitAmount FROM ACHEntries ORDER BY ID"));
			}
		}

		// A batch edit the database refuses is shown and stays pending, also past a refused recurring
		// edit, until the next batch save writes it.
		[Fact]
		public void RefusedGridSavesAreShownAndBatchEditsStayPending()
		{
			using (App app = new App(App.Settings, Payroll, Rent, Client, Account, "INSERT INTO RecurringPayments (ClientsAccountsID, CreditAmount, DebitAmount, PeriodTypeID) VALUES (1, 10, 0, 1)"))
			{
				app.Execute("ALTER TABLE ACHBatches RENAME TO Held");
				app.Execute("ALTER TABLE RecurringPayments RENAME TO HeldPayments");
				List<string> shown = new List<string>();
				// Each expected message gets its own queued answer before the edit that causes it,
				// so shown keeps them in order.
				App.AnswerMessage(DialogResult.OK, shown.Add);
				Batches(app).Rows[0].Cells["Description"].Value = "BONUS";
				App.Check();
				App.AnswerMessage(DialogResult.OK, shown.Add);
				app.Field<UltraGrid>("ultraGridRecurring").Rows[0].Cells["CreditAmount"].Value = 12.5m;
				App.Check();
				Assert.Contains("ACHBatches", shown[0]);
				Assert.Contains("RecurringPayments", shown[1]);

				app.Execute("ALTER TABLE Held RENAME TO ACHBatches");
				// Saving this row also writes the earlier BONUS edit, so both descriptions are
				// stored.
				Batches(app).Rows[1].Cells["Description"].Value = "LEASE";
				Assert.Equal(new[] { "BONUS", "LEASE" }, Rows(app, "SELECT Description FROM ACHBatches ORDER BY ID"));
			}
		}

		// Which batch tools and Common Tasks items are enabled.
		static string Enabled(App app)
		{
			// Toolbar tools count as enabled when their shared Enabled is true; Common Tasks items
			// count unless they are explicitly False.
			UltraToolbarsManager tools = app.Field<UltraToolbarsManager>("ultraToolbarsManager1");
			UltraExplorerBarGroup tasks = app.Field<UltraExplorerBar>("ultraExplorerBar1").Groups["ACHBatches"];
			// The output order comes from these fixed arrays, not from the order of enabling, so
			// the asserted strings can be compared exactly.
			return string.Join(" ", new[] { "ACHBatchNewEntry", "ACHBatchReverse", "FileSaveAs", "FileBatchSend", "ACHBatchDelete", "ACHBatchDeleteEntry" }
				.Where(k => tools.Tools[k].SharedProps.Enabled)
				.Concat(new[] { "ACHBatchReverse", "ACHBatchSave", "ACHBatchSend" }.Where(k => tasks.Items[k].Settings.Enabled != DefaultableBoolean.False).Select(k => "task:" + k)));
		}

		[Fact]
		public void MenuEnablingFollowsTheSelection()
		{
			using (App app = new App(App.Settings, Payroll, Rent, Entries))
			{
				UltraGrid grid = Batches(app);
				Assert.Equal("", Enabled(app));
				string shown = null;
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				// Import with no batch selected warns instead of opening the wizard.
				app.Click("ACHBatchImportEntries");
				Assert.Equal("Select one ACH batch first.", shown);

				App.ClickRow(grid, grid.Rows[0]);
				Assert.Equal("ACHBatchNewEntry ACHBatchReverse FileSaveAs FileBatchSend ACHBatchDelete task:ACHBatchReverse task:ACHBatchSave task:ACHBatchSend", Enabled(app));
				App.CtrlClickRow(grid, grid.Rows[1]);
				// With two batches selected only the commands that work on several batches stay
				// on.
				Assert.Equal("FileSaveAs FileBatchSend ACHBatchDelete task:ACHBatchSave task:ACHBatchSend", Enabled(app));
				grid.Rows[0].Expanded = true;
				App.CtrlClickRow(grid, grid.Rows[0].ChildBands[0].Rows[0]);
				// A batch and an entry selected together enable nothing.
				Assert.Equal("", Enabled(app));
				App.ClickRow(grid, grid.Rows[0].ChildBands[0].Rows[0]);
				App.CtrlClickRow(grid, grid.Rows[0].ChildBands[0].Rows[1]);
				// With only entries selected, deleting entries is the only command.
				Assert.Equal("ACHBatchDeleteEntry", Enabled(app));
				App.CtrlClickRow(grid, grid.Rows[1]);
				Assert.Equal("", Enabled(app));
			}
		}
	}
}
