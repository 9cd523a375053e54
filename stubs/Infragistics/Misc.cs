// Stand-in for the Infragistics WinForms controls: labels and buttons (Infragistics.Win.Misc),
// built on System.Windows.Forms.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public partial class UltraLabel : Label
	{
		private Appearance appearance;
		private UIElementBorderStyle outer, inner;

		public Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set { appearance = value; if (value != null) { value.ApplyTo(this); TextAlign = value.Alignment; } }
		}
		public UIElementBorderStyle BorderStyleOuter
		{
			get { return outer; }
			set { outer = value; BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? BorderStyle.None : value == UIElementBorderStyle.Solid || value == UIElementBorderStyle.Dashed ? BorderStyle.FixedSingle : BorderStyle.Fixed3D; }
		}
		public UIElementBorderStyle BorderStyleInner { get { return inner; } set { inner = value; } }
		public bool WrapText { get { return !AutoEllipsis; } set { AutoEllipsis = !value; } }
	}

	public partial class UltraButton : Button
	{
		public UIElementButtonStyle ButtonStyle;

		private DialogResult dialogResult;

		// Runs the Click handlers before the form gets the button's DialogResult, as the forms'
		// Closing checks expect: Mono's form starts closing as soon as DialogResult is set. The
		// value is kept here, not in the base button, so handlers still read it while they run.
		public override DialogResult DialogResult { get { return dialogResult; } set { dialogResult = value; } }

		protected override void OnClick(System.EventArgs e)
		{
			DialogResult result = dialogResult;
			base.OnClick(e);
			Form form = FindForm();
			if (result != DialogResult.None && form != null)
				form.DialogResult = result;
		}
	}
}
