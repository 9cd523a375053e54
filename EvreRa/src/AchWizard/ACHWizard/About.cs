/*
 * A borderless About box shows the running assembly's version over a background image loaded from
 * resources, with a link that opens the product web page; its OK button is also the AcceptButton
 * and closes the box with DialogResult.OK.
 */
namespace EvreRa.ACHWizard {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    public class About : Form {
        private UltraButton ultraButton1;
        private UltraLabel labelVersion;
        private LinkLabel linkLabel1;
        private System.ComponentModel.Container components = null;

        public About() {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = assembly.GetName();
            labelVersion.Text = "Version " + assemblyName.Version.ToString();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance versionAppearance = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(About));
            ultraButton1 = new UltraButton();
            labelVersion = new UltraLabel();
            linkLabel1 = new LinkLabel();
            SuspendLayout();
            //
            // ultraButton1
            //
            ultraButton1.ButtonStyle = (UIElementButtonStyle)14;
            ultraButton1.DialogResult = DialogResult.OK;
            ultraButton1.Location = new Point(464, 352);
            ultraButton1.Name = "ultraButton1";
            ultraButton1.TabIndex = 0;
            ultraButton1.Text = "OK";
            //
            // labelVersion
            //
            versionAppearance.ForeColor = Color.Green;
            versionAppearance.TextHAlign = (HAlign)1;
            labelVersion.Appearance = versionAppearance;
            labelVersion.BackColor = Color.Transparent;
            labelVersion.Location = new Point(216, 272);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new Size(272, 23);
            labelVersion.TabIndex = 1;
            //
            // linkLabel1
            //
            linkLabel1.ActiveLinkColor = Color.Blue;
            linkLabel1.BackColor = Color.Transparent;
            linkLabel1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            linkLabel1.Location = new Point(216, 216);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(272, 23);
            linkLabel1.TabIndex = 2;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Click here to purchase ACH Wizard";
            linkLabel1.VisitedLinkColor = Color.Blue;
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            //
            // About
            //
            AcceptButton = ultraButton1;
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = SystemColors.Control;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            ClientSize = new Size(568, 390);
            ControlBox = false;
            Controls.Add(linkLabel1);
            Controls.Add(labelVersion);
            Controls.Add(ultraButton1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About ACH Wizard";
            ResumeLayout(false);
        }

        /// <summary>
        /// Process.Start hands the address to the shell, which opens it in the default browser.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("http://www.evrera.com/achwizard");
        }
    }
}
