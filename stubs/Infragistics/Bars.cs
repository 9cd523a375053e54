// Stand-in for the Infragistics WinForms controls: status bar (Infragistics.Win.UltraWinStatusBar) and
// progress bar (Infragistics.Win.UltraWinProgressBar), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public partial class UltraStatusPanel
	{
		internal UltraStatusBar Bar;
		private string text = "";
		public string Key;
		public int Width = 100;
		public string Text { get { return text; } set { text = value ?? ""; if (Bar != null) Bar.Invalidate(); } }
	}

	public partial class StatusPanelsCollection : CollectionBase
	{
		private readonly UltraStatusBar bar;
		internal StatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }
		public UltraStatusPanel this[string key]
		{
			get
			{
				foreach (UltraStatusPanel p in List)
					if (p.Key == key) return p;
				return null;
			}
		}
		public int Add(UltraStatusPanel panel) { panel.Bar = bar; bar.Invalidate(); return List.Add(panel); }
		public void AddRange(UltraStatusPanel[] panels) { foreach (UltraStatusPanel p in panels) Add(p); }
	}

	/// <summary>A bar of text panels side by side.</summary>
	public partial class UltraStatusBar : Control
	{
		public UltraStatusBar()
		{
			Panels = new StatusPanelsCollection(this);
			Dock = DockStyle.Bottom;
			Height = 23;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public readonly StatusPanelsCollection Panels;
		/// <summary>
		/// BorderStylePanel is stored but never drawn, so every panel gets a sunken border here,
		/// unlike Infragistics, where it sets the panel borders.
		/// </summary>
		public UIElementBorderStyle BorderStylePanel;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int x = 2;
			foreach (UltraStatusPanel p in Panels)
			{
				Rectangle r = new Rectangle(x, 2, p.Width, Height - 4);
				ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.SunkenOuter);
				TextRenderer.DrawText(e.Graphics, p.Text, Font, Rectangle.Inflate(r, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				x += p.Width + 2;
			}
		}
	}
}

namespace Infragistics.Win.UltraWinProgressBar
{
	public enum ProgressBarStyle { Default, Continuous }

	public partial class UltraProgressBar : System.Windows.Forms.ProgressBar
	{
		public UIElementBorderStyle BorderStyle;
		public int SegmentWidth;
		public new ProgressBarStyle Style;
		public new int Value { get { return base.Value; } set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
	}
}
