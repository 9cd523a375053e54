/*
 * Drives the main form's Send, Backup and Update ABA commands end to end through the App harness,
 * sharing the pyftpdlib fixture for FTP. FtpSettings adds FTP elements to App.Settings, and
 * UpdateAba answers the confirmation and the progress dialog while recording what they show. Two
 * IWebRequestCreate classes are registered once through static fields. While its static switch is
 * set, each one sends one directory download to a missing path or to a local raw HTTP server. Each
 * test resets the switch in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvreRa.AchWizard;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
	// Send ACH file by FTP, Backup database and Update ABA database, started from the menu.
	// Update ABA needs the Fed directory stand-in (stubs/FedDirectory/server.py) and its hosts line;
	// test.sh adds the one and starts the other.
	public class SendBackupAbaTests : IClassFixture<FtpServerFixture>
	{
		/// <summary>
		/// Two batches with the same dates. Only batch 1 gets the entry, so the second batch is the
		/// one that must stay untransmitted.
		/// </summary>
		const string Batches = "INSERT INTO ACHBatches (StandardEntryClass, Description, EffectiveDate, CreateDate) VALUES ('PPD', 'PAYROLL', '2026-12-14', '2026-12-13'), ('PPD', 'RENT', '2026-12-14', '2026-12-13')";
		const string Entry = "INSERT INTO ACHEntries (ACHBatchesID, Name, RoutingNumber, AccountNumber, IndividualID, CreditAmount, DebitAmount, AccountType, Prenote, Addenda) VALUES (1, 'Jane Doe', 121000248, '12345', 'ID1', 100.5, 0, 1, 0, '')";
		readonly FtpServerFixture ftp;

		public SendBackupAbaTests(FtpServerFixture ftp)
		{
			this.ftp = ftp;
		}

		string FtpSettings(string password, bool passive)
		{
			// Replaces the closing tag of the base settings to append elements pointing at the
			// fixture server and its "sub" folder. String.Format writes the bool as True or False.
			return App.Settings.Replace("</Settings>", String.Format("<FtpHostName value='127.0.0.1'/><FtpPort value='{0}'/><FtpUsername value='user'/>"
				+ "<FtpPassword value='{1}'/><FtpRemotePath value='sub'/><FtpPassiveMode value='{2}'/></Settings>", ftp.Port, password, passive));
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void SendPutsFileAchInRemotePathAndStampsTheSentBatch(bool passive)
		{
			// The fixture folder is shared by both theory cases, so the file is deleted first.
			// ReadAllText below then succeeds only on a file this run wrote.
			string sent = Path.Combine(ftp.Root, "sub", "file.ach");
			File.Delete(sent);
			using (App app = new App(FtpSettings("pass", passive), Batches, Entry))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridBatches");
				App.ClickRow(grid, grid.Rows[0]);
				app.Click("FileBatchSend");

				// Splitting on CRLF with empties removed means a trailing CRLF adds no line. Every
				// record must be 94 characters long.
				string[] lines = File.ReadAllText(sent).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				Assert.Equal(10, lines.Length);
				Assert.All(lines, l => Assert.Equal(94, l.Length));
				Assert.StartsWith("5220EXAMPLE COMPANY", lines[1]);
				Assert.Contains("JANE DOE", lines[2]);
				// Only the clicked row is stamped, both in the grid and in the table.
				Assert.IsType<DateTime>(grid.Rows[0].Cells["TransmitDate"].Value);
				Assert.Equal(DBNull.Value, grid.Rows[1].Cells["TransmitDate"].Value);
				Assert.Equal(1L, Convert.ToInt64(app.Execute("SELECT COUNT(*) FROM ACHBatches WHERE TransmitDate IS NOT NULL AND ID = 1")));
				Assert.Equal(1L, Convert.ToInt64(app.Execute("SELECT COUNT(*) FROM ACHBatches WHERE TransmitDate IS NULL")));
			}
		}

		[Fact]
		public void RefusedLoginShowsTheFtpErrorAndStampsNothing()
		{
			// The wrong password makes the server refuse the login. The refusal text is taken from
			// the message box, and no batch is stamped.
			using (App app = new App(FtpSettings("wrong", true), Batches, Entry))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridBatches");
				App.ClickRow(grid, grid.Rows[0]);
				string shown = null;
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				app.Click("FileBatchSend");
				Assert.StartsWith("530 ", shown);
				Assert.Equal(DBNull.Value, grid.Rows[0].Cells["TransmitDate"].Value);
				Assert.Equal(2L, Convert.ToInt64(app.Execute("SELECT COUNT(*) FROM ACHBatches WHERE TransmitDate IS NULL")));
			}
		}

		[Fact]
		public void BackupWritesACopyOfTheCatalogThatOpens()
		{
			// A unique name under the temp folder, so runs do not overwrite each other's backups.
			string backup = Path.Combine(Path.GetTempPath(), "achwizard-" + Guid.NewGuid().ToString("N") + ".bak");
			using (App app = new App(App.Settings, Batches, Entry))
			{
				App.AnswerFile(backup);
				app.Click("FileDbBackup");

				// A backup that cannot be written is shown.
				string shown = null;
				// A folder that does not exist under the instance folder makes the second backup
				// fail, and the message must name that path.
				App.AnswerFile(Path.Combine(app.Instance, "missing", "achwizard.bak"));
				App.AnswerMessage(DialogResult.OK, text => shown = text);
				app.Click("FileDbBackup");
				Assert.Contains("missing", shown);
			}
			try
			{
				// The backup is opened after the app is disposed. FailIfMissing makes Open throw
				// if no file was written, and finally removes the file either way.
				using (SqliteConnection cn = new SqliteConnection("Data Source=" + backup + ";FailIfMissing=True"))
				{
					cn.Open();
					SqliteCommand cmd = cn.CreateCommand();
					// Joins the count of the six expected tables, the batch count, the entry name
					// and the bank name into one string, so one assertion checks the whole copy.
					cmd.CommandText = "SELECT (SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name IN ('Banks', 'ACHBatches', 'ACHEntries', 'Clients', 'ClientsAccounts', 'RecurringPayments'))"
						+ " || ' ' || (SELECT COUNT(*) FROM ACHBatches) || ' ' || (SELECT Name FROM ACHEntries) || ' ' || (SELECT BankName FROM Banks)";
					Assert.Equal("6 2 Jane Doe WELLS FARGO BANK", cmd.ExecuteScalar());
				}
			}
			finally
			{
				File.Delete(backup);
			}
		}

		// Answers the Yes/No question and the progress dialog of Tools, Update ABA Database, noting
		// each text the dialog shows with its progress bar's value at that moment; an error it shows
		// goes to error.
		static List<string> UpdateAba(App app, Action<string> error = null)
		{
			// Filled by the label's TextChanged handler while the dialog runs, then returned to
			// the caller.
			List<string> shown = new List<string>();
			// The first message is the confirmation. Answering Yes, after checking its text, lets
			// the update go ahead.
			App.AnswerMessage(DialogResult.Yes, text => Assert.Contains("time consuming", text));
			App.Answer<UpdateABA>(f =>
			{
				Control label = App.Get<Control>(f, "ultraLabel1");
				ProgressBar bar = App.Get<ProgressBar>(f, "ultraProgressBar1");
				// Each label change records the text together with the bar's value at that moment,
				// giving entries such as "Purging ABA database... 0".
				label.TextChanged += delegate { shown.Add(label.Text + " " + bar.Value); };
				// The error answer is registered from inside the dialog callback, so it answers a
				// message box shown while the dialog is open.
				if (error != null)
					App.AnswerMessage(DialogResult.OK, error);
			});
			app.Click("ToolsUpdateABADatabase");
			return shown;
		}

		[Fact]
		public void UpdateAbaReplacesBanksWithBothDirectoriesAndTheDialogsFindThem()
		{
			using (App app = new App(App.Settings, Batches, Entry,
				"INSERT INTO Banks (RoutingNumber, BankName, City, State) VALUES (999999999, 'CLOSED BANK', 'NOWHERE', 'XX')",
				"INSERT INTO Clients (FirstName, LastName) VALUES ('John', 'Roe')"))
			{
				List<string> shown = UpdateAba(app);
				// The first text is recorded before any progress, and the last one ends phase 2 at
				// 100.
				Assert.Equal("Purging ABA database... 0", shown[0]);
				Assert.Contains("Loading ABA database phase 1: PNC BANK, NA ... 100", shown);
				Assert.Equal("Loading ABA database phase 2: NAVY FEDERAL CREDIT UNION ... 100", shown[shown.Count - 1]);
				// Both fixed-column layouts: fpddir.txt (name 27-62, state 63-64, city 65-89) and
				// FedACHdir.txt (name 35-70, city 107-126, state 127-128); the old rows are gone.
				Assert.Equal(16L, app.Count("Banks"));
				Assert.Equal("STATE STREET BANK AND TRUST COMPANY|BOSTON|MA", app.Execute("SELECT BankName || '|' || City || '|' || State FROM Banks WHERE RoutingNumber = 11000028"));
				Assert.Equal("NAVY FEDERAL CREDIT UNION|VIENNA|VA", app.Execute("SELECT BankName || '|' || City || '|' || State FROM Banks WHERE RoutingNumber = 256074974"));

				// New entry: the routing number fills in the bank name when OK validates it.
				string bankName = null;
				App.Answer<EntryDetailForm>(f =>
				{
					// OK validates the routing number against the freshly loaded Banks. The bank
					// name is read back before Cancel closes the form.
					App.Get<Control>(f, "textBoxRoutingNumber").Text = "256074974";
					App.Get<Button>(f, "buttonOK").PerformClick();
					bankName = App.Get<Control>(f, "textBoxBankName").Text;
					App.Get<Button>(f, "buttonCancel").PerformClick();
				});
				UltraGrid batches = app.Field<UltraGrid>("ultraGridBatches");
				App.ClickRow(batches, batches.Rows[0]);
				app.Click("ACHBatchNewEntry");
				Assert.Equal("NAVY FEDERAL CREDIT UNION", bankName);

				// New bank account: the dialog accepts the number and the account is added.
				App.Answer<NewBankAccount>(f =>
				{
					App.Get<Control>(f, "textBoxAccountName").Text = "Savings";
					App.Get<Control>(f, "textBoxAccountNumber").Text = "777";
					App.Get<UltraOptionSet>(f, "ultraOptionAccounts").CheckedIndex = 0;
					// The number is typed with a leading zero. The stored RoutingNumber is
					// compared as an integer, so 011000028 must come back as 11000028.
					App.Get<Control>(f, "textBoxRoutingNumber").Text = "011000028";
					App.Get<Button>(f, "buttonOK").PerformClick();
					// Cancel is pressed only when OK left the dialog open, so a refused number
					// fails the assertion below instead of hanging the test.
					if (f.DialogResult != DialogResult.OK)
						App.Get<Button>(f, "buttonCancel").PerformClick();
				});
				UltraGrid clients = app.Field<UltraGrid>("ultraGridClients");
				App.ClickRow(clients, clients.Rows[0]);
				app.Click("ClientNewBankAccount");
				Assert.Equal(11000028L, Convert.ToInt64(app.Execute("SELECT RoutingNumber FROM ClientsAccounts WHERE AccountNumber = '777'")));
			}
		}

		// Sends the download of one directory file to a path the server does not have.
		class MissingFile : IWebRequestCreate
		{
			public static bool On;
			public WebRequest Create(Uri uri)
			{
				// Resolving "missing.txt" against the request URI replaces its last segment on the
				// same host, which makes the server answer 404.
				return WebRequest.CreateDefault(On ? new Uri(uri, "missing.txt") : uri);
			}
		}

		/// <summary>
		/// The static initializer runs once per type. RegisterPrefix returns false if the prefix is
		/// already taken, and the switch then stays off.
		/// </summary>
		static readonly bool registered = WebRequest.RegisterPrefix("https://www.fededirectory.frb.org/FedACHdir.txt", new MissingFile());

		[Fact]
		public void FailedUpdateAbaLeavesBanksAsTheyWere()
		{
			using (App app = new App())
			{
				string error = null;
				// The switch is set only if registration succeeded. It is reset in finally so that
				// other tests download normally.
				MissingFile.On = registered;
				try
				{
					// Phase 1 still completes. The phase 2 failure surfaces as the error checked
					// below, and the base database's single bank row is left in place.
					Assert.Contains("Loading ABA database phase 1: PNC BANK, NA ... 100", UpdateAba(app, text => error = text));
				}
				finally
				{
					MissingFile.On = false;
				}
				Assert.Contains("404", error);
				Assert.Equal(1L, app.Count("Banks"));
				Assert.Equal("WELLS FARGO BANK", app.Execute("SELECT BankName FROM Banks WHERE RoutingNumber = 121000248"));
			}
		}

		// Sends the download of fpddir.txt to a server here that answers without a Content-Length.
		class NoLength : IWebRequestCreate
		{
			public static int Port;
			public WebRequest Create(Uri uri)
			{
				// A Port of 0 means off, and requests keep their URI. Otherwise they go to the
				// local listener of the test below.
				return WebRequest.CreateDefault(Port == 0 ? uri : new Uri("http://127.0.0.1:" + Port + "/fpddir.txt"));
			}
		}

		static readonly bool noLength = WebRequest.RegisterPrefix("https://www.fededirectory.frb.org/fpddir.txt", new NoLength());

		// A directory sent without a Content-Length loads like any other.
		[Fact]
		public void UpdateAbaLoadsADirectorySentWithoutItsLength()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				using (StreamReader request = new StreamReader(client.GetStream()))
				{
					// Reads header lines up to the blank line that ends the request. The HTTP/1.0
					// reply has no Content-Length, so the body ends when the using block closes
					// the connection.
					while (request.ReadLine().Length > 0) { }
					byte[] body = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\n\r\n"
						+ "021000021JPMCHASE          JPMORGAN CHASE BANK, NA             NYNEW YORK                 Y Y20240102\n");
					client.GetStream().Write(body, 0, body.Length);
				}
			});
			using (App app = new App())
			{
				NoLength.Port = noLength ? ((IPEndPoint)listener.LocalEndpoint).Port : 0;
				try
				{
					// The progress text names the bank from the single record served here, which
					// shows the record loaded even though its length was not sent.
					Assert.Contains("Loading ABA database phase 1: JPMORGAN CHASE BANK, NA ... 100", UpdateAba(app));
				}
				finally
				{
					NoLength.Port = 0;
					listener.Stop();
				}
				Assert.Equal(9L, app.Count("Banks"));
			}
		}
	}
}
