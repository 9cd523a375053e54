/*
 * Rebuilds the Banks table of the local Jet database from a fixed-width directory file and shows
 * progress in a small dialog. The work starts from a 500 ms timer that fires once rather than from
 * Load, so the dialog is already visible when loading begins. PurgeDB opens the shared connection,
 * starts a transaction and deletes the rows. UpdateDB2 then inserts one row per line inside that
 * same transaction and commits. Everything runs on the UI thread, so DoEvents in the loop is what
 * lets the label and progress bar repaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data.OleDb;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.Misc;

namespace EvreRa.ACHWizard
{
	/// <summary>
	/// Summary description for UpdateABA.
	/// </summary>
	public class UpdateABA : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
		private System.Data.OleDb.OleDbConnection oleDbConnection1;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;

		public UpdateABA()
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
				if(components != null)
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.Location = new System.Drawing.Point(16, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(416, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.WrapText = false;
			// 
			// ultraProgressBar1
			// 
			this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraProgressBar1.Location = new System.Drawing.Point(16, 64);
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.SegmentWidth = 10;
			this.ultraProgressBar1.Size = new System.Drawing.Size(416, 24);
			this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
			this.ultraProgressBar1.TabIndex = 1;
			this.ultraProgressBar1.Text = "[Formatted]";
			// 
			// oleDbConnection1
			// 
			this.oleDbConnection1.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database" +
				" Locking Mode=1;Jet OLEDB:Database Password=;Data Source=\"achdb.mdb\";Password=" +
				";Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microso" +
				"ft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Proper" +
				"ties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create Sys" +
				"tem Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLEDB:Compac" +
				"t Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// UpdateABA
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(450, 127);
			this.ControlBox = false;
			this.Controls.Add(this.ultraProgressBar1);
			this.Controls.Add(this.ultraLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateABA";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Update ABA Database";
			this.Load += new System.EventHandler(this.UpdateABA_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void UpdateABA_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Must run before UpdateDB2. It leaves the connection open and returns the open
		/// transaction, which the caller must pass on to be committed.
		/// </summary>
		private OleDbTransaction PurgeDB()
		{
			this.oleDbConnection1.Open();
			// The delete is committed with the load in UpdateDB2, so a failed load leaves the Banks
			// table as it was.
			OleDbTransaction myTrans = this.oleDbConnection1.BeginTransaction();

			this.ultraLabel1.Text = "Purging ABA database...";

			OleDbCommand myCommand= this.oleDbConnection1.CreateCommand();
			myCommand.Transaction = myTrans;

			myCommand.CommandText = "DELETE FROM Banks";
			myCommand.ExecuteNonQuery();
			myCommand.Dispose();
			return myTrans;
		}

		private void UpdateDB()
		{
			this.oleDbConnection1.Open();
			OleDbTransaction myTrans = this.oleDbConnection1.BeginTransaction();

			FileInfo fileInfo = new FileInfo("fpddir.txt");
			long i64FileSize = fileInfo.Length;
			long i64Lines = Math.Max(1, i64FileSize / 102);
			StreamReader fpdFile = new StreamReader("fpddir.txt");
			string Line;
			long i64Line=0;


			do 
			{
				System.Windows.Forms.Application.DoEvents();
				Line = fpdFile.ReadLine();
				i64Line += 1;
				if (Line == null) break;
				if (Line.Length == 0) break;
				decimal mPercentComplete = ((decimal)i64Line/(decimal)i64Lines) * 100;
				mPercentComplete = Math.Ceiling(mPercentComplete);
				this.ultraProgressBar1.Value = (int)Math.Min(mPercentComplete, this.ultraProgressBar1.Maximum);
				int RoutingNumber = System.Convert.ToInt32(Line.Substring(0,9));
				string BankName = Line.Substring(27,36).Trim();
				string State = Line.Substring(63,2);
				string City = Line.Substring(65,25).Trim();
				this.ultraLabel1.Text = "Loading ABA database phase 1: " + BankName + " ...";

				OleDbCommand myCommand= this.oleDbConnection1.CreateCommand();
				myCommand.Transaction = myTrans;

				myCommand.CommandText = "INSERT INTO Banks (RoutingNumber, BankName, City, State) VALUES (@RoutingNumber, @BankName, @City, @State)";
				myCommand.Parameters.Add("@RoutingNumber",RoutingNumber);
				myCommand.Parameters.Add("@BankName",BankName);
				myCommand.Parameters.Add("@City",City);
				myCommand.Parameters.Add("@State",State);
				myCommand.ExecuteNonQuery();
				myCommand.Dispose();

			} while (Line.Length > 0);

			fpdFile.Close();
			myTrans.Commit();
			this.oleDbConnection1.Close();
		}

		private void UpdateDB2(OleDbTransaction myTrans)
		{
			// All inserts share the purge's transaction, and no change is visible until the commit
			// after the loop.
			FileInfo fileInfo = new FileInfo("FedACHDir.txt");
			long i64FileSize = fileInfo.Length;
			// Estimates the line count from the file size at 155 bytes per record, so a
			// 1,550,000-byte file gives 10,000 lines. Max keeps a file smaller than one record
			// from producing a zero divisor.
			long i64Lines = Math.Max(1, i64FileSize / 155);
			using (StreamReader fpdFile = new StreamReader("FedACHDir.txt"))
			{
				string Line;
				long i64Line=0;


				do 
				{
					System.Windows.Forms.Application.DoEvents();
					Line = fpdFile.ReadLine();
					i64Line += 1;
					if (Line == null) break;
					// The first null or empty line ends the load, and any lines after it are never
					// read.
					if (Line.Length == 0) break;
					decimal mPercentComplete = ((decimal)i64Line/(decimal)i64Lines) * 100;
					mPercentComplete = Math.Ceiling(mPercentComplete);
					this.ultraProgressBar1.Value = (int)Math.Min(mPercentComplete, this.ultraProgressBar1.Maximum);
					// Fields sit in fixed columns: routing number at 0–8, name at 35–70, city at
					// 107–126 and state at 127–128. A shorter line makes Substring throw and
					// leaves the transaction uncommitted.
					int RoutingNumber = System.Convert.ToInt32(Line.Substring(0,9));
					string BankName = Line.Substring(35,36).Trim();
					string State = Line.Substring(127,2);
					string City = Line.Substring(107,20).Trim();
					this.ultraLabel1.Text = "Loading ABA database: " + BankName + " ...";

					// Each line gets a new command on the shared transaction. OLE DB binds
					// parameters by position, so the Add order must match the column order in
					// VALUES.
					OleDbCommand myCommand= this.oleDbConnection1.CreateCommand();
					myCommand.Transaction = myTrans;

					myCommand.CommandText = "INSERT INTO Banks (RoutingNumber, BankName, City, State) VALUES (@RoutingNumber, @BankName, @City, @State)";
					myCommand.Parameters.Add("@RoutingNumber",RoutingNumber);
					myCommand.Parameters.Add("@BankName",BankName);
					myCommand.Parameters.Add("@City",City);
					myCommand.Parameters.Add("@State",State);
					myCommand.ExecuteNonQuery();
					myCommand.Dispose();

				} while (Line.Length > 0);

			}
			myTrans.Commit();
			// The caller's finally closes the connection again, which does nothing on an already
			// closed connection.
			this.oleDbConnection1.Close();
		}

		/// <summary>
		/// Disabling the timer first makes this tick run once.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
			try
			{
				UpdateDB2(PurgeDB());
				// Holds the finished progress bar on screen for half a second before the dialog
				// closes.
				Thread.Sleep(500);
			}
			finally
			{
				// After a failure this rolls back the purge and the load, and the dialog still closes.
				this.oleDbConnection1.Close();
				Close();
			}
		}

	}
}
