/*
 * Rebuilds the Banks table from two downloaded routing-number directories, all on the UI thread.
 * The timer, enabled at construction, fires after 500 ms. The tick opens the connection, starts
 * one transaction, runs PurgeDB, UpdateDB and UpdateDB2 in that order, and commits.
 * Application.DoEvents calls let the label and progress bar repaint while the work blocks.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Globalization;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Summary description for UpdateABA.
	/// </summary>
	public class UpdateABA : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
		private System.Windows.Forms.Timer timer1;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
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
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.Location = new System.Drawing.Point(16, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(416, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.WrapText = false;
			// 
			// ultraProgressBar1
			// 
			this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
			this.ultraProgressBar1.Location = new System.Drawing.Point(16, 64);
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.SegmentWidth = 10;
			this.ultraProgressBar1.Size = new System.Drawing.Size(416, 24);
			this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
			this.ultraProgressBar1.TabIndex = 1;
			this.ultraProgressBar1.Text = "[Formatted]";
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
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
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
			// timer1_Tick opens sqlConnection1 with this string, so it has to be set before the
			// first tick.
			this.sqlConnection1.ConnectionString = MainForm.DBConnectionString;
		}


		/// <summary>
		/// Deletes every Banks row inside the caller's transaction, so the table stays emptied only
		/// if the later inserts commit too.
		/// </summary>
		private void PurgeDB(SqlTransaction trans)
		{
			this.ultraLabel1.Text = "Purging ABA database...";
			Application.DoEvents();

			SqlCommand cmd = this.sqlConnection1.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = "DELETE FROM Banks";
			cmd.ExecuteNonQuery();
			cmd.Dispose();
		}

		private void UpdateDB(SqlTransaction trans)
		{
            System.Net.ServicePointManager.CertificatePolicy = new AcceptAllCertificatePolicy();
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create("https://www.fededirectory.frb.org/fpddir.txt");
			using (WebResponse resp = req.GetResponse())
			using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
			{
			
				// Guesses the line count at about 102 bytes per line, e.g. 204000 bytes gives 2000
				// lines; Math.Max keeps the divisor at least 1 when the length is small or unknown
				// (-1).
				long estimatedLines = Math.Max(1, resp.ContentLength/102);

				string listEntry;
				long counter = 0;

				do 
				{
					Application.DoEvents();
					listEntry = reader.ReadLine();
					counter ++;
					if ( (listEntry == null) || (listEntry.Length == 0) )
						break;

					decimal progress = ( (decimal) counter / estimatedLines) * 100;
					progress = decimal.Ceiling(progress);
					this.ultraProgressBar1.Value = (int)Math.Min(progress, this.ultraProgressBar1.Maximum);

					int routingNumber = 0;

					// Fixed-width fields: routing number in columns 0-8, name 27-62, state 63-64,
					// city 65-89. A line under 90 characters or a non-numeric routing number
					// throws here, outside the try, ending the import before Commit.
					routingNumber = Convert.ToInt32(listEntry.Substring(0, 9), CultureInfo.InvariantCulture);
					string bankName = listEntry.Substring(27, 36).Trim();
					string city, state;
					state = listEntry.Substring(63, 2);
					city = listEntry.Substring(65, 25).Trim();

					this.ultraLabel1.Text = "Loading ABA database phase 1: " + bankName + " ...";

					try
					{
						SqlCommand cmd = this.sqlConnection1.CreateCommand();
						cmd.Transaction = trans;
						cmd.CommandText = "INSERT INTO Banks (RoutingNumber, BankName, City, State) VALUES (@RoutingNumber, @BankName, @City, @State)";
						cmd.Parameters.Add("@RoutingNumber", routingNumber);
						cmd.Parameters.Add("@BankName", bankName);
						cmd.Parameters.Add("@City", city);
						cmd.Parameters.Add("@State", state);

						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}
					catch(Exception)
					{
						// Most likley its a duplicate key somewhere, that's ok
					}

				}while(listEntry.Length > 0);

			}

		}

		/// <summary>
		/// Same flow as UpdateDB for the second directory, whose lines run about 155 bytes; it runs
		/// after phase 1 in the same transaction, so its inserts add to phase 1's rows.
		/// </summary>
		private void UpdateDB2(SqlTransaction trans)
		{
			System.Net.ServicePointManager.CertificatePolicy = new AcceptAllCertificatePolicy();
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create("https://www.fededirectory.frb.org/FedACHdir.txt");
			using (WebResponse resp = req.GetResponse())
			using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
			{
			
				long estimatedLines = Math.Max(1, resp.ContentLength/155);

				string listEntry;
				long counter = 0;

				do 
				{
					Application.DoEvents();
					listEntry = reader.ReadLine();
					counter ++;
					if ( (listEntry == null) || (listEntry.Length == 0) )
						break;

					decimal progress = ( (decimal) counter / estimatedLines) * 100;
					progress = decimal.Ceiling(progress);
					this.ultraProgressBar1.Value = (int)Math.Min(progress, this.ultraProgressBar1.Maximum);

					int routingNumber = 0;

					// Here the name is at 35-70, city 107-126 and state 127-128, so each line
					// needs 129 characters.
					routingNumber = Convert.ToInt32(listEntry.Substring(0, 9), CultureInfo.InvariantCulture);
					string bankName = listEntry.Substring(35, 36).Trim();
					string city, state;
					state = listEntry.Substring(127, 2);
					city = listEntry.Substring(107, 20).Trim();

					this.ultraLabel1.Text = "Loading ABA database phase 2: " + bankName + " ...";

					try
					{
						SqlCommand cmd = this.sqlConnection1.CreateCommand();
						cmd.Transaction = trans;
						cmd.CommandText = "INSERT INTO Banks (RoutingNumber, BankName, City, State) VALUES (@RoutingNumber, @BankName, @City, @State)";
						cmd.Parameters.Add("@RoutingNumber", routingNumber);
						cmd.Parameters.Add("@BankName", bankName);
						cmd.Parameters.Add("@City", city);
						cmd.Parameters.Add("@State", state);

						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}
					catch(Exception)
					{
						// Most likley its a duplicate key somewhere, that's ok
					}

				}while(listEntry.Length > 0);

			}

		}


		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Disabled first: the DoEvents calls during the import would otherwise let further
			// ticks start the import again.
			this.timer1.Enabled = false;

			try
			{
				this.sqlConnection1.Open();
				SqlTransaction trans = sqlConnection1.BeginTransaction();

				PurgeDB(trans);
				UpdateDB(trans);
				UpdateDB2(trans);

				// Reached only if all three steps succeed; any exception skips it, so neither the
				// purge nor the inserts are kept.
				trans.Commit();
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
			finally
			{
				this.sqlConnection1.Close();
			}

			// Blocks the UI thread half a second, leaving the last progress on screen, before the
			// form closes whether or not the update succeeded.
			Thread.Sleep(500);
			this.Close();
		}
	}

	public class AcceptAllCertificatePolicy : System.Net.ICertificatePolicy
	{
		public AcceptAllCertificatePolicy()
		{

		}

		public bool CheckValidationResult(ServicePoint srvPoint, System.Security.Cryptography.X509Certificates.X509Certificate certificate, WebRequest request, int certificateProblem)
		{
			return true;
		}
	}
}
