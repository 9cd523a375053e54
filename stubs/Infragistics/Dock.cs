// Stand-in for the Infragistics WinForms controls: the dock manager (Infragistics.Win.UltraWinDock),
// which puts each docked control in a captioned panel at an edge of its host; a closed pane comes back with Show().
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

	public abstract partial class DockablePaneBase
	{
		internal Control Shown;
		public string Key;
		public string Text;

		/// <summary>Shows the pane again (after the user closed it).</summary>
		public void Show()
		{
			if (Shown == null) return;
			Shown.Visible = true;
			if (Shown.Parent != null) Shown.Parent.Visible = true;
		}

		public void Close()
		{
			if (Shown == null) return;
			Shown.Visible = false;
			Control area = Shown.Parent;
			if (area == null) return;
			foreach (Control c in area.Controls)
				if (c.Visible) return;
			area.Visible = false;
		}
	}

	/// <summary>A pane that holds one control.</summary>
	public partial class DockableControlPane : DockablePaneBase
	{
		public Control Control;
	}

	public partial class DockablePanesCollection : CollectionBase
	{
		public DockablePaneBase this[int index] { get { return (DockablePaneBase)List[index]; } }
		public void AddRange(DockablePaneBase[] panes) { foreach (DockablePaneBase p in panes) List.Add(p); }
	}

	/// <summary>An edge of the host where panes are docked.</summary>
	public partial class DockAreaPane : DockablePaneBase
	{
		public DockAreaPane(DockedLocation location) { DockedLocation = location; }
		public readonly DockedLocation DockedLocation;
		public readonly DockablePanesCollection Panes = new DockablePanesCollection();
		public Size Size = new Size(200, 200);
	}

	public partial class DockAreasCollection : CollectionBase
	{
		public void AddRange(DockAreaPane[] areas) { foreach (DockAreaPane a in areas) List.Add(a); }
	}

	public partial class UltraDockManager : Component, ISupportInitialize
	{
		private Control host;
		private bool built;

		public UltraDockManager(IContainer container) { if (container != null) container.Add(this); }

		public readonly DockAreasCollection DockAreas = new DockAreasCollection();
		public Control HostControl
		{
			get { return host; }
			set { host = value; if (value != null) value.HandleCreated += delegate { Build(); }; }
		}

		public void BeginInit() { }
		public void EndInit() { Build(); }

		/// <summary>The pane with the key, in any dock area, or null.</summary>
		public DockablePaneBase PaneFromKey(string key)
		{
			foreach (DockAreaPane area in DockAreas)
			{
				if (area.Key == key) return area;
				foreach (DockablePaneBase p in area.Panes)
					if (p.Key == key) return p;
			}
			return null;
		}

		private void Build()
		{
			// Panels are built only once, so dock areas or panes added later never appear here,
			// unlike Infragistics, which shows panes added at run time.
			if (built || host == null || DockAreas.Count == 0) return;
			built = true;
			foreach (DockAreaPane area in DockAreas)
			{
				Panel panel = new Panel();
				panel.Size = area.Size;
				// A Floating area is laid out as a left-docked panel in this stub, unlike
				// Infragistics, where a floating pane sits in its own window.
				panel.Dock = area.DockedLocation == DockedLocation.DockedRight ? DockStyle.Right : area.DockedLocation == DockedLocation.DockedTop ? DockStyle.Top : area.DockedLocation == DockedLocation.DockedBottom ? DockStyle.Bottom : DockStyle.Left;
				area.Shown = panel;
				for (int i = area.Panes.Count - 1; i >= 0; i--)
				{
					DockableControlPane pane = area.Panes[i] as DockableControlPane;
					if (pane == null) continue;
					Panel box = new Panel();
					box.Dock = area.Panes.Count == 1 ? DockStyle.Fill : DockStyle.Top;
					box.Height = panel.Height / Math.Max(1, area.Panes.Count);
					if (pane.Control != null) { pane.Control.Dock = DockStyle.Fill; box.Controls.Add(pane.Control); }
					Label caption = new Label();
					caption.Text = pane.Text;
					caption.Dock = DockStyle.Top;
					caption.Height = 20;
					caption.TextAlign = ContentAlignment.MiddleLeft;
					caption.BackColor = SystemColors.ActiveCaption;
					caption.ForeColor = SystemColors.ActiveCaptionText;
					Button close = new Button();
					close.Text = "x";
					close.Dock = DockStyle.Right;
					close.Width = 20;
					close.FlatStyle = FlatStyle.Flat;
					close.TabStop = false;
					close.Font = new Font(close.Font.FontFamily, 7f);
					close.BackColor = SystemColors.Control;
					close.ForeColor = SystemColors.ControlText;
					close.Click += delegate { pane.Close(); };
					caption.Controls.Add(close);
					box.Controls.Add(caption);
					pane.Shown = box;
					panel.Controls.Add(box);
				}
				// Docked after the host's other edge controls (toolbars), before the control that fills it.
				int index = 0;
				foreach (Control c in host.Controls)
					if (c.Dock == DockStyle.Fill) { index = host.Controls.GetChildIndex(c) + 1; break; }
				host.Controls.Add(panel);
				host.Controls.SetChildIndex(panel, index);
			}
		}
	}
}
