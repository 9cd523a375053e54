// Stand-in for the Infragistics WinForms controls: core types of namespace Infragistics.Win
// (appearances, value lists, enums, UI elements and the draw filter), own code written from how
// the ACH Wizard files call them.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum Alpha { Default, UseAlphaLevel, Transparent }
	public enum AlphaBlendMode { Default, Disabled, Standard, Optimized }
	public enum GradientStyle { Default, None, Vertical, Horizontal }
	public enum UIElementButtonStyle { Default, Button, Flat, Borderless, Office2000ButtonBold, Office2003Button, WindowsXPCommandButton, WindowsVista, FormDefaultButton, Automatic }
	public enum UIElementBorderStyle { Default, None, Dashed, Solid, Raised, Etched, InsetSoft, Rounded2, WindowsVista, Glossy, GlossyShadowHighlighted }
	public enum EmbeddableElementDisplayStyle { Default, Standard, Flat, Office2000, Office2003, Office2007, VisualStudio2005 }
	public enum ButtonDisplayStyle { Always, OnMouseEnter, Never }
	public enum DropDownStyle { Default, DropDown, DropDownList }
	public enum TextTrimming { Default, None, EllipsisCharacter, EllipsisWord }
	public enum TextPlacement { Default, BelowImage }
	[Flags]
	public enum DrawPhase { None = 0, AfterDrawImage = 16 }

	public partial class FontData
	{
		public DefaultableBoolean Bold = DefaultableBoolean.Default;
		public string Name;
		public float SizeInPoints;
	}

	public partial class Appearance
	{
		public Appearance() { }
		public Appearance(string key, int id) { Key = key; }
		public string Key;
		public Color BackColor = Color.Empty, BackColor2 = Color.Empty;
		public Color ForeColor = Color.Empty;
		public Alpha BackColorAlpha, BorderAlpha, ForegroundAlpha, ImageAlpha, ThemedElementAlpha;
		public int AlphaLevel;
		public GradientStyle BackGradientStyle;
		public object Image;
		public HAlign TextHAlign;
		public VAlign TextVAlign;
		public TextTrimming TextTrimming;
		public readonly FontData FontData = new FontData();

		/// <summary>Puts the set colours and alignment on a plain control.</summary>
		public void ApplyTo(Control c)
		{
			if (!BackColor.IsEmpty && BackColorAlpha != Alpha.Transparent) c.BackColor = BackColor;
			if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
			if (FontData.Bold != DefaultableBoolean.Default || FontData.Name != null || FontData.SizeInPoints > 0)
				c.Font = new Font(FontData.Name ?? c.Font.Name, FontData.SizeInPoints > 0 ? FontData.SizeInPoints : c.Font.SizeInPoints,
					FontData.Bold == DefaultableBoolean.True ? FontStyle.Bold : FontStyle.Regular);
		}

		public ContentAlignment Alignment
		{
			get
			{
				int h = TextHAlign == HAlign.Center ? 1 : TextHAlign == HAlign.Right ? 2 : 0;
				int v = TextVAlign == VAlign.Top ? 0 : TextVAlign == VAlign.Bottom ? 2 : 1;
				return (ContentAlignment)(1 << (h + 4 * v));
			}
		}
	}

	/// <summary>An appearance that refers to one of a layout's appearances by its id.</summary>
	public partial class LinkedAppearance : Appearance
	{
		public LinkedAppearance(int id) { }
	}

	public partial class AppearancesCollection : CollectionBase
	{
		public Appearance this[string key]
		{
			get
			{
				foreach (Appearance a in List)
					if (a.Key == key) return a;
				Appearance n = new Appearance(key, 0);
				List.Add(n);
				return n;
			}
		}
		public int Add(Appearance appearance) { return List.Add(appearance); }
	}

	public partial class ValueListItem
	{
		public ValueListItem() { }
		public ValueListItem(object dataValue) { DataValue = dataValue; }
		public object DataValue;
		private string displayText;
		public string DisplayText
		{
			get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); }
			set { displayText = value; }
		}
		public override string ToString() { return DisplayText; }
	}

	public partial class ValueListItemsCollection : CollectionBase
	{
		public event EventHandler Changed;
		public ValueListItem this[int index] { get { return (ValueListItem)List[index]; } }
		public ValueListItem Add(ValueListItem item) { List.Add(item); return item; }
		public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
		public void AddRange(ValueListItem[] items) { foreach (ValueListItem i in items) List.Add(i); }
		public int IndexOf(ValueListItem item) { return List.IndexOf(item); }
		/// <summary>The item whose DataValue equals the value, or null.</summary>
		public ValueListItem FindByDataValue(object value)
		{
			foreach (ValueListItem i in List)
				if (object.Equals(i.DataValue, value) || (i.DataValue != null && value != null && i.DataValue.ToString() == value.ToString()))
					return i;
			return null;
		}
		protected override void OnClearComplete() { if (Changed != null) Changed(this, EventArgs.Empty); }
		protected override void OnInsertComplete(int index, object value) { if (Changed != null) Changed(this, EventArgs.Empty); }
		protected override void OnRemoveComplete(int index, object value) { if (Changed != null) Changed(this, EventArgs.Empty); }
	}

	public partial interface IValueList
	{
	}

	public partial class ValueList : IValueList
	{
		public ValueList(int id) { }
		public string Key;
		public readonly ValueListItemsCollection ValueListItems = new ValueListItemsCollection();
		public string GetText(object dataValue)
		{
			ValueListItem i = ValueListItems.FindByDataValue(dataValue);
			return i != null ? i.DisplayText : (dataValue == null ? "" : dataValue.ToString());
		}
	}

	public partial class ValueListsCollection : CollectionBase
	{
		public ValueList this[int index] { get { return (ValueList)List[index]; } }
		public ValueList this[string key]
		{
			get
			{
				foreach (ValueList v in List)
					if (v.Key == key) return v;
				return null;
			}
		}
		public ValueList Add(ValueList valueList) { List.Add(valueList); return valueList; }
		public void AddRange(IValueList[] lists) { foreach (IValueList v in lists) List.Add(v); }
	}

	/// <summary>Whether the application draws with visual styles.</summary>
	public static partial class XPThemes
	{
		public static bool IsAppThemeActive { get { return Application.RenderWithVisualStyles; } }
	}

	/// <summary>A drawn part of a control; its context is the object it draws (e.g. a group).</summary>
	public partial class UIElement
	{
		public UIElement(Rectangle rect, object context) { RectInsideBorders = rect; Context = context; }
		public Rectangle RectInsideBorders;
		public object Context;
		public object GetContext(Type type)
		{
			// Only this element's own context is checked in this stub, and there are no parent
			// elements; Infragistics also walks up the element's ancestors to find a context of
			// the type.
			return Context != null && type.IsInstanceOfType(Context) ? Context : null;
		}
	}

	public partial class ImageUIElement : UIElement
	{
		public ImageUIElement(Rectangle rect, object context) : base(rect, context) { }
	}

	/// <summary>The element of the control itself.</summary>
	public partial class ControlUIElementBase : UIElement
	{
		public ControlUIElementBase(Control control) : base(control.ClientRectangle, control) { UltraControl = control; }
		public Control UltraControl;
	}

	public partial struct UIElementDrawParams
	{
		public UIElementDrawParams(UIElement element, ControlUIElementBase controlElement, Graphics graphics)
		{
			Element = element; ControlElement = controlElement; Graphics = graphics;
		}
		public UIElement Element;
		public ControlUIElementBase ControlElement;
		public Graphics Graphics;
	}

	public partial interface IUIElementDrawFilter
	{
		DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
		bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
	}

	/// <summary>The editor behind an editor control: SelectAll selects the text of its text box.</summary>
	public partial class EmbeddableEditorBase
	{
		public EmbeddableEditorBase(Control owner) { Owner = owner; }
		public Control Owner;
		/// <summary>The owner's value (the editor control's Value).</summary>
		public object Value
		{
			get { System.Reflection.PropertyInfo p = Owner.GetType().GetProperty("Value"); return p != null ? p.GetValue(Owner, null) : Owner.Text; }
			set { System.Reflection.PropertyInfo p = Owner.GetType().GetProperty("Value"); if (p != null) p.SetValue(Owner, value, null); else Owner.Text = value == null ? "" : value.ToString(); }
		}
	}

	public partial class EditorWithMask : EmbeddableEditorBase
	{
		public EditorWithMask(Control owner) : base(owner) { }
		public void SelectAll()
		{
			foreach (Control c in Owner.Controls)
				if (c is TextBoxBase) { ((TextBoxBase)c).SelectAll(); c.Focus(); return; }
			if (Owner is TextBoxBase) ((TextBoxBase)Owner).SelectAll();
		}
	}
}
