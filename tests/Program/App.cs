using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using EvreRa.AchWizard;

namespace Tests
{
	// Starts the program as MainForm.Go does, on a fresh data file in a fresh instance folder, with or
	// without saved settings, and answers the dialogs that its commands open.
	public sealed class App : IDisposable
	{
		public static readonly string Sources = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../EvreRa/src/AchWizard")) + "/";
		public const string Settings = "<Settings><CompanyName value='Example Company'/><CompanyEIN value='123456789'/>"
			+ "<BankName value='WELLS FARGO BANK'/><BankRoutingNumber value='121000248'/><BankAccountNumber value='987654'/>"
			+ "<DestinationName value='FEDERAL RESERVE'/><DestinationRoutingNumber value='91000019'/>"
			+ "<OriginName value='WELLS FARGO BANK'/><OriginRoutingNumber value='121000248'/><AddCRLF value='True'/></Settings>";
		static bool staticData;
		static readonly List<Exception> failures = new List<Exception>();
		static int pending;
		static readonly List<Timer> timers = new List<Timer>();
		public readonly string Instance;
		public readonly MainForm Form;

		public App(string settings = Settings, params string[] seed)
		{
			Instance = Path.Combine(Path.GetTempPath(), "achwizard-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("ACHWIZARD_SQL_INSTANCE", Instance);
			Process make = Process.Start(new ProcessStartInfo("bash", "\"" + Sources + "make-data-file.sh\"") { UseShellExecute = false });
			make.WaitForExit();
			Execute("INSERT INTO Banks (RoutingNumber, BankName, City, State) VALUES (121000248, 'WELLS FARGO BANK', 'SAN FRANCISCO', 'CA')");
			foreach (string sql in seed)
				Execute(sql);
			string config = MainForm.MyDocuments() + "config.xml";
			if (settings == null)
				File.Delete(config);
			else
				File.WriteAllText(config, settings);
			if (!staticData)
				MainForm.InitializeStaticData();
			staticData = true;
			Form = new MainForm();
			typeof(MainForm).GetField("_Form", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Form);
			Form.Show();
			Pump(20);
		}

		public string DataFile { get { return Path.Combine(Instance, "achwizard_data.mdf"); } }

		public object Execute(string sql)
		{
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + DataFile))
			{
				cn.Open();
				SqliteCommand cmd = cn.CreateCommand();
				cmd.CommandText = sql;
				return cmd.ExecuteScalar();
			}
		}

		public long Count(string table) { return Convert.ToInt64(Execute("SELECT COUNT(*) FROM " + table)); }

		public T Field<T>(string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		// Reads a form's (or any object's) control or field by its name.
		public static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
		}

		public static void Press(Control form, string button)
		{
			Get<Button>(form, button).PerformClick();
		}

		public static void Pump(int times)
		{
			for (int i = 0; i < times; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		// Clicks the menu or toolbar tool with this key as a user would; fails when it is disabled.
		public void Click(string key)
		{
			ToolStripItem item = Find(Form.MainMenuStrip.Items, key);
			if (item == null)
				throw new InvalidOperationException("no tool " + key);
			if (!item.Enabled)
				throw new InvalidOperationException("tool " + key + " is disabled");
			// A dialog that no answer closes within 30 seconds is closed and fails the test.
			Timer watchdog = new Timer();
			watchdog.Interval = 30000;
			watchdog.Tick += delegate
			{
				foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
				{
					if (f.Modal)
					{
						failures.Add(new TimeoutException("dialog left open: " + f.GetType().Name + " " + f.Text));
						f.DialogResult = DialogResult.Cancel;
					}
				}
			};
			watchdog.Start();
			item.PerformClick();
			watchdog.Dispose();
			Pump(5);
			Check();
		}

		static ToolStripItem Find(ToolStripItemCollection items, string key)
		{
			foreach (ToolStripItem item in items)
			{
				if (item.Name == key && !(item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).DropDownItems.Count > 0))
					return item;
				ToolStripDropDownItem drop = item as ToolStripDropDownItem;
				ToolStripItem found = drop == null ? null : Find(drop.DropDownItems, key);
				if (found != null)
					return found;
			}
			return null;
		}

		// Answers the next form of type T (a dialog, or a message box with T = Form) from inside the
		// modal loop that shows it.
		public static void Answer<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
		{
			pending++;
			Timer timer = new Timer();
			timers.Add(timer);
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f is T && f.Visible && f.Modal && (which == null || which((T)f)))
					{
						timer.Stop();
						timer.Dispose();
						timers.Remove(timer);
						pending--;
						try
						{
							answer((T)f);
						}
						catch (Exception ex)
						{
							failures.Add(ex);
							if (f.CancelButton != null)
								f.CancelButton.PerformClick(); // the form's Closing check may refuse a bare Cancel
							f.DialogResult = DialogResult.Cancel;
						}
						return;
					}
				}
			};
			timer.Start();
		}

		// Answers the next message box with the button given, and hands its text to seen.
		public static void AnswerMessage(DialogResult button, Action<string> seen)
		{
			Answer<Form>(delegate (Form box)
			{
				seen(MessageText(box));
				box.DialogResult = button;
			}, delegate (Form f) { return f.GetType().Name == "MessageBoxForm"; });
		}

		// Clicks a row of a grid as a user would (selecting only that row), at the right end of its line.
		public static void ClickRow(Control grid, object row)
		{
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			grid.GetType().GetMethod("BuildLines", flags).Invoke(grid, null);
			foreach (object line in (System.Collections.IList)grid.GetType().GetField("lines", flags).GetValue(grid))
				if (line.GetType().GetField("Row").GetValue(line) == row)
				{
					int y = (int)line.GetType().GetField("Y").GetValue(line) + ((ScrollableControl)grid).AutoScrollPosition.Y + 2;
					grid.GetType().GetMethod("OnMouseDown", flags).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, grid.ClientSize.Width - 3, y, 0) });
					Pump(2);
					return;
				}
			throw new InvalidOperationException("row not shown");
		}

		// Adds a row to a grid's selection as a Ctrl+click on it would.
		public static void CtrlClickRow(Control grid, object row)
		{
			grid.GetType().GetMethod("SelectByUser", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { row, Keys.Control });
			Pump(2);
		}

		// Answers the next open or save file dialog (Mono's own dialog form) by typing path into
		// its file name box and pressing its Open/Save button.
		public static void AnswerFile(string path)
		{
			Answer<Form>(delegate (Form f)
			{
				object dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
				BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
			}, delegate (Form f) { return f.GetType().Name == "DialogForm"; });
		}

		static string MessageText(Form box)
		{
			FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return text == null ? box.Text : (string)text.GetValue(box);
		}

		// Throws what went wrong inside an answer, and fails when an expected dialog never opened.
		public static void Check()
		{
			Pump(2);
			if (failures.Count > 0 || pending != 0)
			{
				// Answers still waiting would otherwise answer the dialogs of a later test.
				foreach (Timer t in timers)
					t.Dispose();
				timers.Clear();
			}
			if (failures.Count > 0)
			{
				pending = 0;
				Exception ex = failures[0];
				failures.Clear();
				throw new Exception("answer failed", ex);
			}
			if (pending != 0)
			{
				pending = 0;
				throw new InvalidOperationException("an expected dialog did not open");
			}
		}

		public void Dispose()
		{
			Form.Dispose();
			Pump(2);
			try { Directory.Delete(Instance, true); } catch (IOException) { }
		}
	}
}
