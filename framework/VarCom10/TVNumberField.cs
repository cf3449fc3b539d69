/*
 * A number text box that reads and writes decimals in German format. The int and VFixed accessors
 * go through GetDecimal and SetDecimal.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	// A text box for a number, shown the German way.
	public class TVNumberField : TextBox
	{
		private static readonly CultureInfo sCulture = CultureInfo.GetCultureInfo("de-DE");

		public int DecimalPlaces { get; set; }
		public bool EmptyValueAllowed { get; set; }
		public bool IntegerOnly { get; set; }
		public int MinDigits { get; set; }
		public bool PositiveValuesOnly { get; set; }
		public bool Required { get; set; }
		public Color RequiredColor { get; set; }
		public bool ShowThousandSeparator { get; set; }
		public bool ShowZero { get; set; }

		public decimal GetDecimal()
		{
			decimal vValue;
			// Text that does not parse gives 0; "1.234,5" gives 1234.5.
			decimal.TryParse(Text.Trim(), NumberStyles.Number, sCulture, out vValue);
			return vValue;
		}

		public void SetDecimal(decimal value)
		{
			// Zero becomes an empty field only when ShowZero is off and empty values are allowed.
			if (value == 0 && !ShowZero && EmptyValueAllowed)
			{
				Text = "";
				return;
			}
			// With separators and 2 places, 1234.5 shows as "1.234,50", and without separators as
			// "1234,50"; IntegerOnly forces 0 places.
			Text = value.ToString((ShowThousandSeparator ? "N" : "F") + (IntegerOnly ? 0 : DecimalPlaces), sCulture);
		}

		public VFixed GetFixed()
		{
			return new VFixed(GetDecimal());
		}

		public void SetFixed(VFixed value)
		{
			SetDecimal(value.ToDecimal());
		}

		public int GetInt()
		{
			// The cast truncates toward zero, so 2,7 gives 2 and -2,7 gives -2; values outside the
			// int range throw OverflowException.
			return (int)GetDecimal();
		}

		public void SetInt(int value)
		{
			SetDecimal(value);
		}
	}
}
