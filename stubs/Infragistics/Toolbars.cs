// Stand-in for the Infragistics WinForms controls: the toolbars manager (Infragistics.Win.UltraWinToolbars),
// which builds a MenuStrip and ToolStrips of System.Windows.Forms from its tools.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Top, Bottom, Left, Right, Floating }
	public enum ToolDisplayStyle { Default, ImageAndText }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public partial class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		public readonly ToolBase Tool;
	}

	public partial class AppearanceHolder
	{
		public Appearance Appearance;
	}

	/// <summary>Properties shared by every instance of a tool; changes show on its menu items and buttons.</summary>
	public partial class SharedProps
	{
		internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
		private string caption = "";
		private bool enabled = true, visible = true;
		public string Category;
		public Shortcut Shortcut;
		public readonly AppearanceHolder AppearancesLarge = new AppearanceHolder();
		public readonly AppearanceHolder AppearancesSmall = new AppearanceHolder();
		public string Caption { get { return caption; } set { caption = value ?? ""; foreach (ToolStripItem i in Items) i.Text = caption; } }
		public bool Enabled { get { return enabled; } set { enabled = value; foreach (ToolStripItem i in Items) i.Enabled = value; } }
		public bool Visible { get { return visible; } set { visible = value; foreach (ToolStripItem i in Items) i.Visible = value; } }
	}

	public partial class InstanceProps
	{
		public bool IsFirstInGroup;
	}

	public abstract partial class ToolBase
	{
		protected ToolBase(string key) { Key = key; }
		public readonly string Key;
		public readonly SharedProps SharedProps = new SharedProps();
		public readonly InstanceProps InstanceProps = new InstanceProps();
	}

	public partial class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public partial class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { }
		public readonly ToolsCollection Tools = new ToolsCollection();
	}

	public partial class ToolsCollection : CollectionBase
	{
		public ToolBase this[string key]
		{
			get
			{
				foreach (ToolBase t in List)
					if (t.Key == key) return t;
				return null;
			}
		}
		public void AddRange(ToolBase[] tools) { foreach (ToolBase t in tools) List.Add(t); }
	}

	public partial class ToolbarSettings
	{
		public DefaultableBoolean AllowCustomize, AllowHiding, FillEntireRow;
		public Appearance Appearance;
		public TextPlacement CaptionPlacement;
		public ToolDisplayStyle ToolDisplayStyle;
	}

	public partial class MenuSettings
	{
		public DefaultableBoolean IsSideStripVisible;
		public string SideStripText;
	}

	public partial class UltraToolbar
	{
		public UltraToolbar(string key) { Text = key; }
		public string Text;
		public int DockedColumn, DockedRow;
		public bool IsMainMenuBar, ShowInToolbarList = true, Visible = true;
		public readonly ToolbarSettings Settings = new ToolbarSettings();
		public readonly ToolsCollection Tools = new ToolsCollection();
	}

	public partial class ToolbarsCollection : CollectionBase
	{
		public void AddRange(UltraToolbar[] toolbars) { foreach (UltraToolbar t in toolbars) List.Add(t); }
	}

	/// <summary>Where the manager's toolbars are shown on the form.</summary>
	public partial class UltraToolbarsDockArea : Panel
	{
		private DockedPosition position;
		public UltraToolbarsDockArea() { Size = Size.Empty; }
		public UltraToolbarsManager ToolbarsManager;
		public DockedPosition DockedPosition
		{
			get { return position; }
			set { position = value; Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top; }
		}
	}

	/// <summary>Builds a menu bar and toolbars from its tools when initialization ends; raises ToolClick.</summary>
	public partial class UltraToolbarsManager : Component, ISupportInitialize
	{
		private Control container;
		private bool built;

		public UltraToolbarsManager(IContainer container) { if (container != null) container.Add(this); }

		public readonly ToolsCollection Tools = new ToolsCollection();
		public readonly ToolbarsCollection Toolbars = new ToolbarsCollection();
		public readonly ToolbarSettings ToolbarSettings = new ToolbarSettings();
		public readonly MenuSettings MenuSettings = new MenuSettings();
		public ImageList ImageListLarge, ImageListSmall;
		public bool AlwaysShowFullMenus, UseLargeImagesOnToolbar;
		public int ShowFullMenusDelay;
		public event ToolClickEventHandler ToolClick;

		public Control DockWithinContainer
		{
			get { return container; }
			set { container = value; if (value != null) value.HandleCreated += delegate { Build(); }; }
		}

		public void BeginInit() { }
		public void EndInit() { Build(); }

		private void Build()
		{
			if (built || container == null || Toolbars.Count == 0) return;
			built = true;
			Control host = container;
			foreach (Control c in container.Controls)
			{
				UltraToolbarsDockArea a = c as UltraToolbarsDockArea;
				if (a != null && a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top) host = a;
			}
			List<UltraToolbar> bars = new List<UltraToolbar>();
			foreach (UltraToolbar t in Toolbars) bars.Add(t);
			bars.Sort(delegate(UltraToolbar x, UltraToolbar y) { return y.DockedRow.CompareTo(x.DockedRow); });
			int height = 0;
			foreach (UltraToolbar bar in bars)
			{
				ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
				strip.Text = bar.Text;
				strip.Dock = DockStyle.Top;
				strip.Visible = bar.Visible;
				if (!bar.IsMainMenuBar && UseLargeImagesOnToolbar && ImageListLarge != null) strip.ImageScalingSize = ImageListLarge.ImageSize;
				AddItems(strip.Items, bar.Tools, !bar.IsMainMenuBar, bar.Settings);
				host.Controls.Add(strip);
				if (bar.IsMainMenuBar && container is Form) ((Form)container).MainMenuStrip = (MenuStrip)strip;
				height += strip.Height;
			}
			if (host != container) host.Height = height;
		}

		private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool onToolbar, ToolbarSettings settings)
		{
			foreach (ToolBase instance in tools)
			{
				ToolBase tool = Tools[instance.Key] ?? instance;
				if (instance.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
				SharedProps p = tool.SharedProps;
				ToolStripItem item;
				PopupMenuTool popup = tool as PopupMenuTool;
				if (popup != null)
				{
					ToolStripDropDownItem d = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
					AddItems(d.DropDownItems, popup.Tools, false, null);
					item = d;
				}
				else if (onToolbar)
				{
					item = new ToolStripButton();
					item.Image = ImageOf(UseLargeImagesOnToolbar ? p.AppearancesLarge : p.AppearancesSmall, UseLargeImagesOnToolbar ? ImageListLarge : ImageListSmall);
					bool text = item.Image == null || (settings != null && settings.ToolDisplayStyle == ToolDisplayStyle.ImageAndText);
					item.DisplayStyle = text ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
					if (settings != null && settings.CaptionPlacement == TextPlacement.BelowImage) item.TextImageRelation = TextImageRelation.ImageAboveText;
				}
				else
				{
					ToolStripMenuItem m = new ToolStripMenuItem();
					m.Image = ImageOf(p.AppearancesSmall, ImageListSmall);
					try { if (p.Shortcut != Shortcut.None) m.ShortcutKeys = (Keys)p.Shortcut; }
					catch (Exception) { }
					item = m;
				}
				item.Name = tool.Key;
				item.Text = p.Caption;
				item.ToolTipText = p.Caption.Replace("&", "");
				item.Enabled = p.Enabled;
				item.Visible = p.Visible;
				if (popup == null) item.Click += delegate { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool)); };
				p.Items.Add(item);
				items.Add(item);
			}
		}

		private static Image ImageOf(AppearanceHolder holder, ImageList list)
		{
			object image = holder.Appearance == null ? null : holder.Appearance.Image;
			if (image is Image) return (Image)image;
			if (image is int && list != null && (int)image >= 0 && (int)image < list.Images.Count) return list.Images[(int)image];
			return null;
		}
	}
}
