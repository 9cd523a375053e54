// Stand-in for the Infragistics WinForms controls: masked edit (Infragistics.Win.UltraWinMaskedEdit),
// built on System.Windows.Forms.MaskedTextBox.
using System;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum EditAsType { UseSpecifiedMask, String, Integer, Numeric, Double, Currency, Date, DateTime }
	public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }

	/// <summary>A text box with an input mask ('#' a digit); Text is given as DataMode says (Raw: no literals).</summary>
	public partial class UltraMaskedEdit : TextEditorControlBase
	{
		private string inputMask = "";
		private MaskMode dataMode = MaskMode.Raw;

		public UltraMaskedEdit() : base(new MaskedTextBox(), true) { Apply(); }

		private MaskedTextBox Masked { get { return (MaskedTextBox)Box; } }
		public EditAsType EditAs = EditAsType.UseSpecifiedMask;

		public string InputMask
		{
			get { return inputMask; }
			set
			{
				inputMask = value ?? "";
				string raw = Text;
				// Only '#' is translated, into MaskedTextBox's required digit; any other mask
				// character keeps MaskedTextBox's meaning, and Infragistics tokens such as {date}
				// are not understood.
				Masked.Mask = inputMask.Replace('#', '0');
				Apply(); // Mono's MaskedTextBox resets TextMaskFormat when the mask changes
				Text = raw;
			}
		}

		public MaskMode DataMode { get { return dataMode; } set { dataMode = value; Apply(); } }

		private void Apply()
		{
			Masked.TextMaskFormat = dataMode == MaskMode.IncludeLiterals ? MaskFormat.IncludeLiterals
				: dataMode == MaskMode.IncludePromptChars ? MaskFormat.IncludePrompt
				: dataMode == MaskMode.IncludeBoth ? MaskFormat.IncludePromptAndLiterals : MaskFormat.ExcludePromptAndLiterals;
		}

		public override string Text { get { return Masked.Text.Trim(); } set { Masked.Text = value ?? ""; } }

		public object Value
		{
			get
			{
				string t = Text;
				if (t.Length == 0) return Nullable ? null : (object)(EditAs == EditAsType.String ? "" : "0");
				if (EditAs == EditAsType.Integer) { int i; return int.TryParse(t, out i) ? (object)i : t; }
				if (EditAs == EditAsType.Numeric || EditAs == EditAsType.Double || EditAs == EditAsType.Currency)
				{ decimal d; return decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? (object)d : t; }
				return t;
			}
			set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture); }
		}
	}
}
