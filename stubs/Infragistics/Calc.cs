// Stand-in for the Infragistics WinForms controls: the calculator (Infragistics.Win.UltraWinEditors.UltraWinCalc),
// built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
	public delegate void CalculatorButtonEventHandler(object sender, CalculatorButtonEventArgs e);

	public partial class CalculatorButton
	{
		public CalculatorButton(string key) { Key = key; }
		public readonly string Key;
	}

	public partial class CalculatorButtonEventArgs : EventArgs
	{
		public CalculatorButtonEventArgs(CalculatorButton button) { Button = button; }
		public readonly CalculatorButton Button;
	}

	/// <summary>A calculator with + - * / and =; DisplayValue is the number shown.</summary>
	public partial class UltraCalculator : UserControl
	{
		private static readonly string[] keys = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "=", "+", "C" };
		private readonly Label display = new Label();
		private decimal accumulator;
		private string pending;
		private bool newEntry = true;

		public UltraCalculator()
		{
			display.Dock = DockStyle.Top;
			display.Height = 22;
			display.TextAlign = ContentAlignment.MiddleRight;
			display.BorderStyle = BorderStyle.Fixed3D;
			display.BackColor = SystemColors.Window;
			display.Text = "0.";
			TableLayoutPanel grid = new TableLayoutPanel();
			grid.Dock = DockStyle.Fill;
			grid.ColumnCount = 4;
			grid.RowCount = 5;
			for (int i = 0; i < 4; i++) grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
			for (int i = 0; i < 5; i++) grid.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
			foreach (string key in keys)
			{
				Button b = new Button();
				b.Text = key;
				b.Name = key;
				b.Dock = DockStyle.Fill;
				b.Margin = new Padding(1);
				string k = key;
				b.Click += delegate { Press(k); };
				grid.Controls.Add(b);
			}
			Controls.Add(grid);
			Controls.Add(display);
			BorderStyle = BorderStyle.FixedSingle;
		}

		public event CalculatorButtonEventHandler AfterButtonClicked;

		public override string Text
		{
			get { return display.Text; }
			set { display.Text = string.IsNullOrEmpty(value) ? "0." : value; accumulator = 0; pending = null; newEntry = true; }
		}

		public decimal DisplayValue
		{
			get
			{
				decimal d;
				string t = display.Text.TrimEnd('.');
				return decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out d)
					|| decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
			}
		}

		/// <summary>Acts on one calculator key as if its button were clicked.</summary>
		public void Press(string key)
		{
			if (key.Length == 1 && char.IsDigit(key[0]))
			{
				display.Text = newEntry || display.Text == "0" || display.Text == "0." ? key : display.Text + key;
				newEntry = false;
			}
			else if (key == ".")
			{
				if (newEntry) display.Text = "0.";
				else if (display.Text.IndexOf('.') < 0) display.Text += ".";
				newEntry = false;
			}
			else if (key == "C")
				Text = "0.";
			else
			{
				if (pending != null && !newEntry) ShowValue(Apply(accumulator, pending, DisplayValue));
				accumulator = DisplayValue;
				pending = key == "=" ? null : key;
				newEntry = true;
			}
			if (AfterButtonClicked != null) AfterButtonClicked(this, new CalculatorButtonEventArgs(new CalculatorButton(key)));
		}

		private static decimal Apply(decimal a, string op, decimal b)
		{
			switch (op)
			{
				case "+": return a + b;
				case "-": return a - b;
				case "*": return a * b;
				case "/": return b == 0 ? 0 : a / b;
			}
			return b;
		}

		private void ShowValue(decimal d) { display.Text = d.ToString(CultureInfo.InvariantCulture); }

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Enter) { Press("="); return true; }
			if (keyData == Keys.Escape) { DropDownEditorButton b = DropDownEditorButton.FromControl(this); if (b != null) { b.CloseUp(); return true; } }
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
