// Stand-in for the Infragistics WinForms controls: the explorer bar (Infragistics.Win.UltraWinExplorerBar),
// a System.Windows.Forms control that draws groups of clickable items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

	public partial class ItemEventArgs : EventArgs
	{
		public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
		public readonly UltraExplorerBarItem Item;
	}

	public partial class ItemSettings
	{
		internal UltraExplorerBarItem Item;
		private DefaultableBoolean enabled;
		public DefaultableBoolean Enabled
		{
			get { return enabled; }
			set { enabled = value; if (Item != null && Item.Group != null && Item.Group.Bar != null) Item.Group.Bar.Invalidate(); }
		}
	}

	public partial class UltraExplorerBarItem
	{
		public UltraExplorerBarItem() { Settings = new ItemSettings(); Settings.Item = this; }
		public UltraExplorerBarGroup Group { get; internal set; }
		public string Key;
		public string Text;
		public readonly ItemSettings Settings;
		internal Rectangle Bounds;
	}

	public partial class UltraExplorerBarItemsCollection : CollectionBase
	{
		private readonly UltraExplorerBarGroup group;
		internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group) { this.group = group; }
		public UltraExplorerBarItem this[string key]
		{
			get
			{
				foreach (UltraExplorerBarItem i in List)
					if (i.Key == key) return i;
				return null;
			}
		}
		public int Add(UltraExplorerBarItem item) { item.Group = group; return List.Add(item); }
		public void AddRange(UltraExplorerBarItem[] items) { foreach (UltraExplorerBarItem i in items) Add(i); }
	}

	public partial class UltraExplorerBarGroup
	{
		public UltraExplorerBarGroup() { Items = new UltraExplorerBarItemsCollection(this); }
		public UltraExplorerBar Bar { get; internal set; }
		public string Key;
		public string Text;
		/// <summary>Names the icon file the program's draw filter puts on the group's image.</summary>
		public object Tag;
		public bool Expanded = true;
		public readonly UltraExplorerBarItemsCollection Items;
		internal Rectangle Header;
	}

	public partial class UltraExplorerBarGroupsCollection : CollectionBase
	{
		private readonly UltraExplorerBar bar;
		internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }
		public UltraExplorerBarGroup this[string key]
		{
			get
			{
				foreach (UltraExplorerBarGroup g in List)
					if (g.Key == key) return g;
				return null;
			}
		}
		public int Add(UltraExplorerBarGroup group) { group.Bar = bar; bar.Invalidate(); return List.Add(group); }
		public void AddRange(UltraExplorerBarGroup[] groups) { foreach (UltraExplorerBarGroup g in groups) Add(g); }
	}

	/// <summary>
	/// Groups with a header (its image part handed to DrawFilter, the group as its context) and item links;
	/// clicking an enabled item raises ItemClick, clicking a header folds the group.
	/// </summary>
	public partial class UltraExplorerBar : Control, ISupportInitialize
	{
		private const int HeaderHeight = 36, ItemHeight = 20, ImageSize = 32;

		public UltraExplorerBar()
		{
			Groups = new UltraExplorerBarGroupsCollection(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			BackColor = SystemColors.ControlDark;
		}

		public readonly UltraExplorerBarGroupsCollection Groups;
		public IUIElementDrawFilter DrawFilter;
		public event ItemClickEventHandler ItemClick;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int y = 6, w = Math.Max(20, Width - 12);
			ControlUIElementBase controlElement = new ControlUIElementBase(this);
			foreach (UltraExplorerBarGroup group in Groups)
			{
				group.Header = new Rectangle(6, y, w, HeaderHeight);
				g.FillRectangle(SystemBrushes.ActiveCaption, group.Header);
				Rectangle text = new Rectangle(group.Header.X + ImageSize + 8, y, w - ImageSize - 8, HeaderHeight);
				using (Font bold = new Font(Font, FontStyle.Bold))
					TextRenderer.DrawText(g, group.Text, bold, text, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				if (DrawFilter != null)
				{
					// Only the header image element, and only its AfterDrawImage phase, reaches
					// the filter here, unlike Infragistics, which offers each element of the
					// control to the filter for the phases it asks for.
					UIElementDrawParams p = new UIElementDrawParams(new ImageUIElement(new Rectangle(group.Header.X + 2, y + 2, ImageSize, ImageSize), group), controlElement, g);
					// A filter that fails (e.g. an icon file it cannot read) leaves the header as drawn.
					try
					{
						if ((DrawFilter.GetPhasesToFilter(ref p) & DrawPhase.AfterDrawImage) != 0)
							DrawFilter.DrawElement(DrawPhase.AfterDrawImage, ref p);
					}
					catch (Exception) { }
				}
				y += HeaderHeight;
				if (group.Expanded)
				{
					int top = y;
					y += 4;
					foreach (UltraExplorerBarItem item in group.Items)
					{
						item.Bounds = new Rectangle(group.Header.X + 10, y, w - 14, ItemHeight);
						y += ItemHeight;
					}
					g.FillRectangle(SystemBrushes.Window, group.Header.X, top, w, y + 4 - top);
					foreach (UltraExplorerBarItem item in group.Items)
					{
						bool enabled = item.Settings.Enabled != DefaultableBoolean.False;
						TextRenderer.DrawText(g, item.Text, Font, item.Bounds, enabled ? SystemColors.HotTrack : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
					}
					y += 4;
				}
				y += 10;
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			foreach (UltraExplorerBarGroup group in Groups)
			{
				if (group.Header.Contains(e.Location)) { group.Expanded = !group.Expanded; Invalidate(); return; }
				if (!group.Expanded) continue;
				foreach (UltraExplorerBarItem item in group.Items)
					if (item.Bounds.Contains(e.Location))
					{
						if (item.Settings.Enabled != DefaultableBoolean.False && ItemClick != null) ItemClick(this, new ItemEventArgs(item));
						return;
					}
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
