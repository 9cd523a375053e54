/*
 * Builds a fixed-border dialog holding a ">" button and a link label for crediting or debiting an
 * individual or company, with no minimize or maximize box and an icon loaded from the form's
 * resources.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace EvreRa.AchWizard
{
	public class ACHWizardDialog : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;		
		private System.Windows.Forms.LinkLabel linkLabel1;
	

		public ACHWizardDialog()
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
			// The designer container is released only when disposing is true; otherwise only the
			// base cleanup runs.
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ACHWizardDialog));
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// ultraButton1
			// 
			this.ultraButton1.Location = new System.Drawing.Point(16, 24);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(24, 23);
			this.ultraButton1.TabIndex = 0;
			this.ultraButton1.Text = ">";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(48, 32);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(232, 23);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Credit/Debit an Individual or Company";
			// 
			// ACHWizardDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(466, 336);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.ultraButton1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ACHWizardDialog";
			this.Text = "ACHWizardDialog";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
