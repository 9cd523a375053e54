// Stand-in for the Infragistics WinForms controls: the tab control (Infragistics.Win.UltraWinTabControl),
// built on System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, Office2003, VisualStudio2005, Wizard, Flat }

	public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

	public partial class ActiveTabChangedEventArgs : EventArgs
	{
		public ActiveTabChangedEventArgs(UltraTab tab) { Tab = tab; }
		public readonly UltraTab Tab;
	}

	public partial class UltraTab
	{
		internal UltraTabControl Owner;
		public string Key;
		public string Text;
		public UltraTabPageControl TabPage;
		public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }
	}

	public partial class UltraTabsCollection : CollectionBase
	{
		private readonly UltraTabControl owner;
		internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
		public UltraTab this[int index] { get { return (UltraTab)List[index]; } }
		public UltraTab this[string key]
		{
			get
			{
				foreach (UltraTab t in List)
					if (t.Key == key) return t;
				return null;
			}
		}
		public int IndexOf(UltraTab tab) { return List.IndexOf(tab); }
		public void AddRange(UltraTab[] tabs) { foreach (UltraTab t in tabs) { t.Owner = owner; List.Add(t); } owner.TabsChanged(); }
	}

	/// <summary>The page of one tab: holds the tab's controls.</summary>
	public partial class UltraTabPageControl : Panel
	{
	}

	/// <summary>The page of controls shared by every tab (hidden here; the forms put nothing on it).</summary>
	public partial class UltraTabSharedControlsPage : Panel
	{
		public UltraTabSharedControlsPage() { Visible = false; }
	}

	/// <summary>Tab headers over the selected tab's page; the Wizard style shows no headers.</summary>
	public partial class UltraTabControl : Control, ISupportInitialize
	{
		private const int HeaderHeight = 22;
		private UltraTab selected;
		private UltraTabControlStyle style;

		public UltraTabControl()
		{
			Tabs = new UltraTabsCollection(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public readonly UltraTabsCollection Tabs;
		public UltraTabSharedControlsPage SharedControlsPage;
		public event ActiveTabChangedEventHandler ActiveTabChanged;

		public UltraTabControlStyle Style
		{
			get { return style; }
			set { style = value; PerformLayout(); Invalidate(); }
		}

		private int Top0 { get { return style == UltraTabControlStyle.Wizard ? 0 : HeaderHeight; } }

		public UltraTab SelectedTab
		{
			get { return selected; }
			set
			{
				if (value == selected || value == null) return;
				selected = value;
				foreach (UltraTab t in Tabs)
					if (t.TabPage != null && t != value) t.TabPage.Visible = false;
				if (value.TabPage != null) { value.TabPage.Visible = true; value.TabPage.BringToFront(); }
				PerformLayout();
				Invalidate();
				if (ActiveTabChanged != null) ActiveTabChanged(this, new ActiveTabChangedEventArgs(value));
			}
		}

		internal void TabsChanged()
		{
			foreach (UltraTab t in Tabs)
				if (t.TabPage != null && t != selected) t.TabPage.Visible = false;
			if (selected == null && Tabs.Count > 0) SelectedTab = Tabs[0];
			Invalidate();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			Rectangle r = new Rectangle(0, Top0, Width, Math.Max(0, Height - Top0));
			foreach (UltraTab t in Tabs)
				if (t.TabPage != null) t.TabPage.Bounds = r;
		}

		private Rectangle HeaderRect(int index)
		{
			int w = Math.Max(60, Width / Math.Max(1, Tabs.Count));
			return new Rectangle(index * Math.Min(w, 120), 0, Math.Min(w, 120), HeaderHeight);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Top0 == 0) return;
			for (int i = 0; i < Tabs.Count; i++)
			{
				Rectangle r = HeaderRect(i);
				bool sel = Tabs[i] == selected;
				using (Brush b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(b, r);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
				TextRenderer.DrawText(e.Graphics, Tabs[i].Text ?? Tabs[i].Key, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (Top0 == 0) return;
			for (int i = 0; i < Tabs.Count; i++)
				if (HeaderRect(i).Contains(e.Location)) { SelectedTab = Tabs[i]; return; }
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
