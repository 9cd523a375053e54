// Stand-in for the Infragistics WinForms controls: editors (Infragistics.Win.UltraWinEditors),
// built on System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
	public delegate void BeforeEditorButtonDropDownEventHandler(object sender, BeforeEditorButtonDropDownEventArgs e);

	public partial class EditorButtonEventArgs : EventArgs
	{
		public EditorButtonEventArgs(EditorButtonBase button) { Button = button; }
		public readonly EditorButtonBase Button;
	}

	public partial class BeforeEditorButtonDropDownEventArgs : CancelEventArgs
	{
		public BeforeEditorButtonDropDownEventArgs(EditorButtonBase button) { Button = button; }
		public readonly EditorButtonBase Button;
	}

	/// <summary>A button shown at the right of an editor.</summary>
	public abstract partial class EditorButtonBase
	{
		internal TextEditorControlBase Owner;
		internal Button Shown;
		public string Text = "";
		public Appearance Appearance;
		/// <summary>The editor of the control the button is on.</summary>
		public EmbeddableEditorBase Editor { get { return Owner == null ? null : Owner.Editor; } }
		internal abstract void OnClick();
	}

	public partial class EditorButton : EditorButtonBase
	{
		internal override void OnClick() { Owner.OnEditorButtonClick(new EditorButtonEventArgs(this)); }
	}

	/// <summary>Drops its Control down under the editor; CloseUp hides it again.</summary>
	public partial class DropDownEditorButton : EditorButtonBase
	{
		private static readonly Hashtable byControl = new Hashtable();
		private Control control;

		public Control Control
		{
			get { return control; }
			set
			{
				if (control != null) { byControl.Remove(control); control.Leave -= ControlLeave; }
				control = value;
				if (value != null) { byControl[value] = this; value.Leave += ControlLeave; }
			}
		}

		public static DropDownEditorButton FromControl(Control control)
		{
			return control == null ? null : (DropDownEditorButton)byControl[control];
		}

		public bool IsDroppedDown { get { return control != null && control.Visible; } }

		internal override void OnClick()
		{
			if (IsDroppedDown) { CloseUp(); return; }
			if (control == null) return;
			BeforeEditorButtonDropDownEventArgs e = new BeforeEditorButtonDropDownEventArgs(this);
			Owner.OnBeforeEditorButtonDropDown(e);
			if (e.Cancel) return;
			Form form = Owner.FindForm();
			if (control.Parent == null && form != null) form.Controls.Add(control);
			if (control.Parent != null)
			{
				Point p = control.Parent.PointToClient(Owner.PointToScreen(new Point(0, Owner.Height)));
				control.Location = new Point(Math.Max(0, Math.Min(p.X, control.Parent.ClientSize.Width - control.Width)), Math.Max(0, Math.Min(p.Y, control.Parent.ClientSize.Height - control.Height)));
			}
			control.Visible = true;
			control.BringToFront();
			control.SelectNextControl(null, true, true, true, false); // a key of the drop-down, not the container, takes the focus
		}

		public void CloseUp()
		{
			if (!IsDroppedDown) return;
			if (control.ContainsFocus && Owner != null) Owner.Focus(); // hiding a focused control leaves the form without a valid focus
			control.Visible = false;
			if (Owner != null) Owner.OnAfterEditorButtonCloseUp(new EditorButtonEventArgs(this));
		}

		private void ControlLeave(object sender, EventArgs e) { CloseUp(); }
	}

	public partial class EditorButtonsCollection : CollectionBase
	{
		private readonly TextEditorControlBase owner;
		internal EditorButtonsCollection(TextEditorControlBase owner) { this.owner = owner; }
		public int Add(EditorButtonBase button)
		{
			button.Owner = owner;
			// The button's text and image are copied once, when it is added; changing Text or
			// Appearance afterwards leaves the shown button as it was, unlike Infragistics, where
			// the editor button follows later changes.
			Button b = new Button();
			b.Text = button.Text;
			b.Dock = DockStyle.Right;
			b.Width = 20;
			b.TabStop = false;
			b.Font = new Font(b.Font.FontFamily, 7f);
			if (button.Appearance != null && button.Appearance.Image is Image) b.Image = (Image)button.Appearance.Image;
			else if (b.Text.Length == 0) b.Text = button is DropDownEditorButton ? "v" : "...";
			b.Click += delegate { button.OnClick(); };
			button.Shown = b;
			owner.Controls.Add(b);
			return List.Add(button);
		}
	}

	/// <summary>A text box with buttons at its right: the base of the text, mask and number editors.</summary>
	public abstract partial class TextEditorControlBase : UserControl, ISupportInitialize
	{
		protected readonly TextBoxBase Box;
		private Appearance appearance;
		private bool nullable = true;

		protected TextEditorControlBase(TextBoxBase box, bool withMask)
		{
			Box = box;
			Editor = withMask ? new EditorWithMask(this) : new EmbeddableEditorBase(this);
			box.Dock = DockStyle.Fill;
			Controls.Add(box);
			ButtonsRight = new EditorButtonsCollection(this);
			box.TextChanged += delegate { OnTextChanged(EventArgs.Empty); if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
			Size = new Size(100, 21);
		}

		public readonly EmbeddableEditorBase Editor;
		public readonly EditorButtonsCollection ButtonsRight;
		/// <summary>
		/// DisplayStyle is stored but never applied in this stub, unlike Infragistics, which uses
		/// it to choose how the editor is drawn.
		/// </summary>
		public EmbeddableElementDisplayStyle DisplayStyle;
		public event EditorButtonEventHandler EditorButtonClick;
		public event BeforeEditorButtonDropDownEventHandler BeforeEditorButtonDropDown;
		public event EditorButtonEventHandler AfterEditorButtonCloseUp;
		public event EventHandler ValueChanged;

		public override string Text { get { return Box.Text; } set { Box.Text = value ?? ""; } }
		public int TextLength { get { return Box.TextLength; } }
		public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
		public bool Nullable { get { return nullable; } set { nullable = value; } }
		public Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set
			{
				appearance = value;
				if (value == null) return;
				value.ApplyTo(Box);
				HorizontalAlignment a = value.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : value.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
				if (Box is TextBox) ((TextBox)Box).TextAlign = a;
				else if (Box is MaskedTextBox) ((MaskedTextBox)Box).TextAlign = a;
			}
		}

		internal void OnEditorButtonClick(EditorButtonEventArgs e) { if (EditorButtonClick != null) EditorButtonClick(this, e); }
		internal void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e) { if (BeforeEditorButtonDropDown != null) BeforeEditorButtonDropDown(this, e); }
		internal void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e) { if (AfterEditorButtonCloseUp != null) AfterEditorButtonCloseUp(this, e); }

		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Box.Enabled = Enabled; }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class UltraTextEditor : TextEditorControlBase
	{
		public UltraTextEditor() : base(new TextBox(), false) { }
		public CharacterCasing CharacterCasing { get { return ((TextBox)Box).CharacterCasing; } set { ((TextBox)Box).CharacterCasing = value; } }
	}

	/// <summary>Edits a decimal amount; its drop-down button can open a calculator.</summary>
	public partial class UltraCurrencyEditor : TextEditorControlBase
	{
		public UltraCurrencyEditor() : base(new TextBox(), true)
		{
			((TextBox)Box).TextAlign = HorizontalAlignment.Right;
			Value = 0m;
			Box.Leave += delegate { Value = Value; };
		}
		public decimal MaxValue = decimal.MaxValue;
		public decimal MinValue = decimal.MinValue;
		/// <summary>
		/// Stored only: this stub shows no spin buttons, unlike Infragistics, which shows them as
		/// this style says.
		/// </summary>
		public ButtonDisplayStyle SpinButtonDisplayStyle;
		public decimal Value
		{
			get
			{
				decimal d;
				if (!decimal.TryParse(Box.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out d)
					&& !decimal.TryParse(Box.Text, NumberStyles.Currency, CultureInfo.InvariantCulture, out d))
					d = 0m;
				return Math.Max(MinValue, Math.Min(MaxValue, d));
			}
			set { Box.Text = value.ToString("#,##0.00", CultureInfo.CurrentCulture); }
		}
	}

	/// <summary>Edits a whole number; Value is an int.</summary>
	public partial class UltraNumericEditor : TextEditorControlBase
	{
		public UltraNumericEditor() : base(new TextBox(), true)
		{
			((TextBox)Box).TextAlign = HorizontalAlignment.Right;
			Box.KeyPress += delegate(object s, KeyPressEventArgs e) { if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-') e.Handled = true; };
		}
		public object MaxValue;
		public object MinValue;
		/// <summary>
		/// PromptChar and the mask modes are kept but unused here, since the stub edits in a plain
		/// text box rather than through the input mask Infragistics applies.
		/// </summary>
		public char PromptChar = '_';
		public UltraWinMaskedEdit.MaskMode MaskClipMode, MaskDisplayMode;
		public object Value
		{
			get
			{
				int i;
				if (!int.TryParse(Box.Text.Trim(), out i)) i = 0;
				if (MinValue != null && i < Convert.ToInt32(MinValue)) i = Convert.ToInt32(MinValue);
				if (MaxValue != null && i > Convert.ToInt32(MaxValue)) i = Convert.ToInt32(MaxValue);
				return i;
			}
			set { Box.Text = value == null || value is DBNull ? "" : Convert.ToInt32(value).ToString(CultureInfo.InvariantCulture); }
		}
	}

	public partial class UltraCheckEditor : CheckBox
	{
	}

	/// <summary>A set of option buttons, one per item; Value is the checked item's DataValue.</summary>
	public partial class UltraOptionSet : Panel, ISupportInitialize
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		private int checkedIndex = -1;
		private UIElementBorderStyle borderStyle;

		public UltraOptionSet()
		{
			items.Changed += delegate { Rebuild(); };
		}

		public ValueListItemsCollection Items { get { return items; } }
		/// <summary>
		/// ItemAppearance and TextIndentation are kept but not applied to the option buttons,
		/// unlike Infragistics, where they style and indent each item.
		/// </summary>
		public Appearance ItemAppearance;
		public int TextIndentation;
		public new UIElementBorderStyle BorderStyle
		{
			get { return borderStyle; }
			set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
		}

		public int CheckedIndex
		{
			get { return checkedIndex; }
			set
			{
				if (value == checkedIndex) return;
				checkedIndex = value;
				for (int i = 0; i < Controls.Count; i++)
					((RadioButton)Controls[i]).Checked = i == value;
			}
		}

		public ValueListItem CheckedItem { get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null; } }

		public object Value
		{
			get { return CheckedItem == null ? null : CheckedItem.DataValue; }
			set { ValueListItem i = items.FindByDataValue(value); CheckedIndex = i == null ? -1 : items.IndexOf(i); }
		}

		private void Rebuild()
		{
			Controls.Clear();
			int h = items.Count == 0 ? 16 : Math.Max(14, (ClientSize.Height - 2) / items.Count);
			for (int i = 0; i < items.Count; i++)
			{
				RadioButton r = new RadioButton();
				r.Text = items[i].DisplayText;
				r.Bounds = new Rectangle(2, 1 + i * h, Math.Max(20, ClientSize.Width - 4), h);
				r.Checked = i == checkedIndex;
				int index = i;
				r.CheckedChanged += delegate { if (r.Checked) CheckedIndex = index; };
				Controls.Add(r);
			}
		}

		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); foreach (Control c in Controls) c.Enabled = Enabled; }
		protected override void OnResize(EventArgs e) { base.OnResize(e); if (items.Count > 0) Rebuild(); }
		public void BeginInit() { }
		public void EndInit() { Rebuild(); }
	}

	/// <summary>A combo box of ValueListItems; Value is the selected item's DataValue.</summary>
	public partial class UltraComboEditor : ComboBox
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();

		public UltraComboEditor()
		{
			items.Changed += delegate
			{
				base.Items.Clear();
				foreach (ValueListItem i in items) base.Items.Add(i);
			};
		}

		public new ValueListItemsCollection Items { get { return items; } }
		public EmbeddableElementDisplayStyle DisplayStyle;
		public bool Nullable = true;
		public new DropDownStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
			set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}
		public object Value
		{
			get { ValueListItem i = SelectedItem as ValueListItem; return i != null ? i.DataValue : (Text.Length == 0 ? null : Text); }
			set { ValueListItem i = items.FindByDataValue(value); SelectedIndex = i == null ? -1 : items.IndexOf(i); }
		}
	}

	/// <summary>A date picker whose Value is null when it holds no date (Nullable).</summary>
	public partial class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; ShowCheckBox = true; }
		public EmbeddableElementDisplayStyle DisplayStyle;
		/// <summary>
		/// NullText is never shown in this stub, where an empty value appears as an unchecked box
		/// beside a date, unlike Infragistics, which displays NullText when Value is null.
		/// </summary>
		public string NullText = "";
		public bool Nullable { get { return ShowCheckBox; } set { ShowCheckBox = value; } }
		public DateTime DateTime { get { return base.Value; } set { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; } }
		public new object Value
		{
			get { return ShowCheckBox && !Checked ? null : (object)base.Value; }
			set
			{
				if (value == null || value is DBNull) { if (ShowCheckBox) Checked = false; return; }
				Checked = true;
				DateTime = Convert.ToDateTime(value);
			}
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}
