/*
 * Exercises settings through the UI and directly: the first-run wizard, the Preferences dialog
 * with its per-tab validation, Settings.Load and Save on config.xml, and several main-form menu
 * commands. The helpers Set, Tab and Refuses reach private controls by name through App.Get.
 * EditCell reaches UltraGrid internals by reflection to open a cell editor the way a mouse click
 * would. Config is the file Settings reads and writes under MainForm.MyDocuments.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EvreRa.AchWizard;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Tests
{
	public class SettingsTests
	{
		const string Batch = "INSERT INTO ACHBatches (StandardEntryClass, Description, EffectiveDate, CreateDate) VALUES ('PPD', 'PAYROLL', '2026-12-14', '2026-12-13')";

		static void Set(Form f, string field, string text) { App.Get<Control>(f, field).Text = text; }

		static string Tab(Form f) { return App.Get<UltraTabControl>(f, "ultraTabControl1").SelectedTab.Key; }

		// Presses OK/Next with field set to bad: the form stays open on the field's tab with an error on it.
		static void Refuses(Form f, string field, string bad, string tab)
		{
			// The current text is saved and put back at the end, so the next check starts from a
			// form that is valid again.
			string good = App.Get<Control>(f, field).Text;
			Set(f, field, bad);
			App.Get<Button>(f, "buttonOK").PerformClick();
			// Pumping messages lets validation and any tab switch run before visibility and the
			// selected tab are checked.
			App.Pump(2);
			Assert.True(f.Visible, field);
			Assert.Equal(tab, Tab(f));
			// GetError returns an empty string for a control without an error, so any text means
			// the field was flagged.
			Assert.NotEqual("", App.Get<ErrorProvider>(f, "errorProvider1").GetError(App.Get<Control>(f, field)));
			Set(f, field, good);
		}

		static string Config { get { return MainForm.MyDocuments() + "config.xml"; } }

		[Fact]
		public void FirstRunOpensTheSetupWizardWhoseSettingsAreSavedOnExitAndLoadedOnTheNextStart()
		{
			App.Answer<PreferencesWizard>(delegate (PreferencesWizard w)
			{
				// The wizard's OK button acts as Next. The first press moves from the opening tab
				// to Company.
				Button next = App.Get<Button>(w, "buttonOK");
				next.PerformClick();
				Assert.Equal("Company", Tab(w));
				Set(w, "textBoxCompanyName", "ACME CORP");
				Set(w, "textBoxEIN", "123456789");
				Refuses(w, "textBoxCompanyName", "", "Company");
				Refuses(w, "textBoxEIN", "12345678", "Company");
				next.PerformClick();
				Assert.Equal("Bank", Tab(w));
				// Back returns to Company, and the next press comes back to Bank, where the bank
				// fields are filled.
				App.Get<Button>(w, "buttonBack").PerformClick();
				Assert.Equal("Company", Tab(w));
				next.PerformClick();
				Set(w, "textBoxRoutingNumber", "121000248");
				Set(w, "textBoxAccountNumber", "987654");
				Set(w, "textBoxOriginRoutingNumber", "121000248");
				Set(w, "textBoxDestinationRoutingNumber", "121000248");
				Refuses(w, "textBoxRoutingNumber", "999999999", "Bank");
				Refuses(w, "textBoxAccountNumber", "", "Bank");
				Refuses(w, "textBoxOriginRoutingNumber", "1210002", "Bank");
				Refuses(w, "textBoxDestinationRoutingNumber", "999999999", "Bank");
				next.PerformClick();
			});
			// Starting with null settings makes App behave as on a first run, which opens the
			// wizard answered above.
			using (App app = new App(null))
			{
				App.Pump(20);
				App.Check();
				Settings settings = app.Field<Settings>("_Settings");
				Assert.Equal("ACME CORP", settings.CompanyNameText);
				Assert.Equal(123456789, settings.CompanyEin);
				Assert.Equal("WELLS FARGO BANK", settings.DestinationNameText);
				// Nothing is written to config.xml until the program exits.
				Assert.False(File.Exists(Config));
				app.Click("FileExit");
				Assert.False(app.Form.Visible);
			}
			Assert.Contains("<BankAccountNumber value=\"987654\" />", File.ReadAllText(Config));
			// The next start gets the saved file's text, and the bank name and routing number come
			// back from it.
			using (App app = new App(File.ReadAllText(Config)))
			{
				Assert.Equal("WELLS FARGO BANK", app.Field<Settings>("_Settings").OriginNameText);
				Assert.Equal(121000248, app.Field<Settings>("_Settings").BankRoutingNumber);
			}
		}

		[Fact]
		public void PreferencesShowTheSettingsRefuseInvalidFieldsOnTheirTabOkStoresAndCancelChangesNothing()
		{
			using (App app = new App())
			{
				App.Answer<Preferences>(delegate (Preferences p)
				{
					Assert.Equal("121000248", App.Get<Control>(p, "textBoxRoutingNumber").Text);
					Assert.Equal("987654", App.Get<Control>(p, "textBoxAccountNumber").Text);
					Assert.Equal("FEDERAL RESERVE", App.Get<Control>(p, "textBoxDestinationName").Text);
					Assert.True(App.Get<CheckBox>(p, "checkBoxAddCRLF").Checked);
					// Each Refuses call names the tab that the field's error must switch to:
					// Company, Bank or ACH.
					Refuses(p, "textBoxCompanyName", "", "Company");
					Refuses(p, "textBoxEIN", "1234", "Company");
					Refuses(p, "textBoxRoutingNumber", "999999999", "Bank");
					Refuses(p, "textBoxAccountNumber", "", "Bank");
					Refuses(p, "textBoxOriginRoutingNumber", "12100", "ACH");
					// 91000019 is not in Banks: the destination named in the settings is refused until it is found.
					Refuses(p, "textBoxDestinationRoutingNumber", "999999999", "ACH");
					Set(p, "textBoxDestinationRoutingNumber", "121000248");
					Set(p, "textBoxFtpHostName", "ftp.example.test");
					// OK must store the new host and the cleared CRLF flag. The valid destination
					// number must also change the destination name.
					App.Get<CheckBox>(p, "checkBoxAddCRLF").Checked = false;
					App.Get<Button>(p, "buttonOK").PerformClick();
				});
				app.Click("EditPreferences");
				Settings settings = app.Field<Settings>("_Settings");
				Assert.Equal("ftp.example.test", settings.FtpHostName);
				Assert.Equal("WELLS FARGO BANK", settings.DestinationNameText);
				Assert.False(settings.AddCRLF);

				App.Answer<Preferences>(delegate (Preferences p)
				{
					Set(p, "textBoxFtpHostName", "other.example.test");
					// OK would refuse the empty company name, but Cancel discards it together with
					// the host change.
					Set(p, "textBoxCompanyName", "");
					App.Get<Button>(p, "buttonCancel").PerformClick();
				});
				app.Click("EditPreferences");
				Assert.Equal("ftp.example.test", settings.FtpHostName);
				Assert.Equal("Example Company", settings.CompanyNameText);
			}
		}

		[Fact]
		public void SettingsRoundTripThroughConfigXmlWithMissingAndMalformedValues()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Config));
			// Missing elements: numbers and flags read as 0/false, except the FTP port and passive mode.
			File.WriteAllText(Config, "<Settings><CompanyName value='A'/><Extra value='kept'/></Settings>");
			Settings s = new Settings();
			s.Load();
			Assert.Equal("A", s.CompanyNameText);
			Assert.Equal(0, s.CompanyEin);
			Assert.False(s.BalancedNacha);
			Assert.Null(s.BankNameText);
			Assert.Equal(21, s.FtpPort);
			Assert.True(s.FtpPassiveMode);
			// The changed EIN and port must survive Save and a fresh Load, and the unknown Extra
			// element must stay in the file.
			s.CompanyEin = 12345678;
			s.FtpPort = 2121;
			s.Save();
			Settings back = new Settings();
			back.Load();
			Assert.Equal(12345678, back.CompanyEin);
			Assert.Equal(2121, back.FtpPort);
			Assert.Contains("<Extra value=\"kept\" />", File.ReadAllText(Config));

			// A value that does not parse stops the load there; the rest keep their initial values.
			File.WriteAllText(Config, "<Settings><CompanyName value='B'/><CompanyEIN value='12-34'/><BankName value='X'/></Settings>");
			s = new Settings();
			s.Load();
			Assert.Equal("B", s.CompanyNameText);
			// The EIN that fails to parse is expected as -1. BankName comes after it, so it is
			// never read and stays null.
			Assert.Equal(-1, s.CompanyEin);
			Assert.Null(s.BankNameText);

			// A file that is not XML loads nothing, and Save writes a whole new document.
			File.WriteAllText(Config, "not xml");
			s = new Settings();
			s.Load();
			Assert.Null(s.CompanyNameText);
			// BalancedNacha is true on a Settings that loaded nothing, but false when a valid file
			// lacks it, as in the first case.
			Assert.True(s.BalancedNacha);
			s.Save();
			// Save writes the -1 EIN back unchanged.
			Assert.Contains("<CompanyEIN value=\"-1\" />", File.ReadAllText(Config));
		}

		[Fact]
		public void ViewCommonTasksShowsThePaneTheUserClosed()
		{
			using (App app = new App())
			{
				DockablePaneBase pane = app.Field<UltraDockManager>("ultraDockManager1").PaneFromKey("CommonTasks");
				// Closing the dock pane hides the explorer bar it holds. ViewCommonTasks must show
				// the bar again.
				pane.Close();
				Assert.False(app.Field<UltraExplorerBar>("ultraExplorerBar1").Visible);
				app.Click("ViewCommonTasks");
				Assert.True(app.Field<UltraExplorerBar>("ultraExplorerBar1").Visible);
			}
		}

		[Fact]
		public void AboutShowsTheVersionHelpHandsTheHelpFileToTheViewerAndTheWizardDialogOpens()
		{
			using (App app = new App())
			{
				App.Answer<About>(delegate (About a)
				{
					// labelVersion is a private field of the About type in the EvreRa.ACHWizard
					// namespace. It is read by reflection and compared with the main assembly's
					// version.
					Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, ((Control)typeof(EvreRa.ACHWizard.About).GetField("labelVersion", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(a)).Text);
					a.DialogResult = DialogResult.OK;
				});
				app.Click("HelpAbout");

				// Mono hands help files to the program named by MONO_HELP_VIEWER.
				string seen = Path.Combine(app.Instance, "help.txt"), viewer = Path.Combine(app.Instance, "viewer");
				// The script writes its arguments to help.txt, so that file shows which path the
				// help command passed.
				File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > '" + seen + "'\n");
				System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
				try
				{
					app.Click("HelpHelp");
					// The viewer runs as a separate process, so this waits up to 100 pumps for the
					// file to appear.
					for (int i = 0; i < 100 && !File.Exists(seen); i++)
						App.Pump(1);
				}
				finally
				{
					// Cleared in finally so that later help commands in the process do not run the
					// script.
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
				}
				// Trim removes the newline that echo adds.
				Assert.Equal(MainForm.HelpNamespacePath, File.ReadAllText(seen).Trim());

				// The wizard dialog is created directly, and only the fact that it shows is
				// checked.
				using (ACHWizardDialog dialog = new ACHWizardDialog())
				{
					dialog.Show();
					App.Pump(2);
					Assert.True(dialog.Visible);
				}
			}
		}

		[Fact]
		public void CutCopyPasteAndDeleteActOnTheFocusedTextBoxAndDeleteRemovesTheSelectedRows()
		{
			using (App app = new App(App.Settings, Batch))
			{
				UltraGrid grid = app.Field<UltraGrid>("ultraGridBatches");
				// EditCell opens the Description editor with all its text selected, as the next
				// assertion expects.
				TextBox box = EditCell(grid, grid.Rows[0], "Description");
				Assert.Same(box, app.Form.ActiveControl);
				Assert.Equal("PAYROLL", box.SelectedText);
				app.Click("EditCopy");
				// Delete on a text box removes its selection, here the whole text. Paste then puts
				// the copied text back.
				app.Click("EditDelete");
				Assert.Equal("", box.Text);
				app.Click("EditPaste");
				Assert.Equal("PAYROLL", box.Text);
				box.Select(0, 3);
				// Cutting the first three characters leaves ROLL on screen and PAY on the
				// clipboard. Pasting at index 4, the end, gives ROLLPAY.
				app.Click("EditCut");
				Assert.Equal("ROLL", box.Text);
				box.Select(4, 0);
				app.Click("EditPaste");
				Assert.Equal("ROLLPAY", box.Text);

				// Clicking the row ends the edit, which writes the text to the table and gives the
				// grid focus. Delete then removes the selected row instead of text.
				App.ClickRow(grid, grid.Rows[0]);
				Assert.Equal("ROLLPAY", app.Execute("SELECT Description FROM ACHBatches"));
				Assert.Same(grid, app.Form.ActiveControl);
				app.Click("EditDelete");
				Assert.Equal(0, grid.Rows.Count);
				Assert.Equal(0L, app.Count("ACHBatches"));
			}
		}

		// Clicks the row, then the cell of the column as a user would, and returns the editor the grid opens.
		static TextBox EditCell(UltraGrid grid, UltraGridRow row, string key)
		{
			App.ClickRow(grid, row);
			// lines, ColumnAt, OnMouseDown and editor are non-public UltraGrid members. Each
			// element of lines carries a Row and a Y field.
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			foreach (object line in (IList)typeof(UltraGrid).GetField("lines", flags).GetValue(grid))
			{
				if (line.GetType().GetField("Row").GetValue(line) != row)
					continue;
				// Y is adjusted by the scroll offset and moved 2 pixels down, so the click lands
				// inside the row.
				int y = (int)line.GetType().GetField("Y").GetValue(line) + grid.AutoScrollPosition.Y + 2;
				// Scans the row in 4-pixel steps. ColumnAt takes the line, the x and an out
				// argument, and returns the column under that point.
				for (int x = 0; x < grid.ClientSize.Width; x += 4)
				{
					object[] args = { line, x, null };
					UltraGridColumn column = (UltraGridColumn)typeof(UltraGrid).GetMethod("ColumnAt", flags).Invoke(grid, args);
					if (column != null && column.Key == key)
					{
						// Clicks 2 pixels right of the first scanned x inside the column, then
						// pumps so that the editor exists before it is read.
						typeof(UltraGrid).GetMethod("OnMouseDown", flags).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x + 2, y, 0) });
						App.Pump(2);
						return (TextBox)typeof(UltraGrid).GetField("editor", flags).GetValue(grid);
					}
				}
			}
			// Reached when the row has no drawn line or no scanned x falls in the column.
			throw new InvalidOperationException("no cell " + key);
		}

		[Fact]
		public void TheExplorerBarAsksTheDrawFilterWhichDrawsTheIconNamedByTheGroupTag()
		{
			// The current folder is saved and restored in finally, because changing it affects the
			// whole process.
			string directory = Environment.CurrentDirectory;
			// The program runs from its own folder, where the group icons are shipped.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			try
			{
				using (App app = new App())
				{
					UltraExplorerBar bar = app.Field<UltraExplorerBar>("ultraExplorerBar1");
					// The main form itself serves as the explorer bar's draw filter.
					Assert.Same(app.Form, bar.DrawFilter);
					using (Bitmap bitmap = new Bitmap(32, 32))
					using (Graphics g = Graphics.FromImage(bitmap))
					{
						foreach (UltraExplorerBarGroup group in bar.Groups)
						{
							// Each group gets a 32 by 32 image element drawn into the bitmap. The
							// filter must ask only for the after-image phase and report that it
							// drew. The group's tag is the failure message.
							UIElementDrawParams p = new UIElementDrawParams(new ImageUIElement(new Rectangle(0, 0, 32, 32), group), new ControlUIElementBase(bar), g);
							Assert.Equal(DrawPhase.AfterDrawImage, bar.DrawFilter.GetPhasesToFilter(ref p));
							Assert.True(bar.DrawFilter.DrawElement(DrawPhase.AfterDrawImage, ref p), (string)group.Tag);
						}
					}
				}
			}
			finally
			{
				Environment.CurrentDirectory = directory;
			}
		}
	}
}
