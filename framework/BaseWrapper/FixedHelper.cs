/*
 * Converts between German-formatted text and VFixed. Unparseable or null text becomes 0, and
 * output has two decimals with digit grouping, so 1234.5 prints as "1.234,50".
 */
using System.Globalization;

namespace BaseWrapper
{
	public static class FixedHelper
	{
		private static readonly CultureInfo sCulture = CultureInfo.GetCultureInfo("de-DE");

		public static VFixed GetDbFixed(string text)
		{
			decimal vValue;
			decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, sCulture, out vValue);
			return new VFixed(vValue);
		}

		public static string GetViewFixed(VFixed value)
		{
			return value.ToDecimal().ToString("N2", sCulture);
		}
	}
}
