/*
 * Wraps a decimal amount together with a rounding mode that only Round reads. The arithmetic
 * operators return new instances with the default mode, except division, which keeps the left
 * operand's mode. A quotient of a ROUND_DIV value is therefore truncated by Round, while other
 * values round half away from zero.
 */
using System;
using System.Globalization;

namespace BaseWrapper
{
	// A fixed-point amount.
	public class VFixed : IDisposable
	{
		private decimal mValue;
		private RoundMode mRoundMode = RoundMode.ROUND_NEAR;

		public VFixed()
		{
		}

		public VFixed(int value)
		{
			mValue = value;
		}

		public VFixed(decimal value)
		{
			mValue = value;
		}

		public VFixed(VFixed value)
		{
			// A null source gives zero.
			mValue = value == null ? 0m : value.mValue;
		}

		public decimal ToDecimal()
		{
			return mValue;
		}

		public void Assign(VFixed value)
		{
			mValue = value.mValue;
		}

		public void setRoundMode(RoundMode mode)
		{
			mRoundMode = mode;
		}

		// The value rounded to the given decimals, down for ROUND_DIV (the rest of a division).
		public VFixed Round(int decimals)
		{
			// With two decimals, 2.675 becomes 2.68 normally and 2.67 under ROUND_DIV; truncation
			// cuts toward zero, so -2.675 gives -2.67.
			decimal vFactor = (decimal)Math.Pow(10, decimals);
			if (mRoundMode == RoundMode.ROUND_DIV)
			{
				return new VFixed(decimal.Truncate(mValue * vFactor) / vFactor);
			}
			return new VFixed(Math.Round(mValue, decimals, MidpointRounding.AwayFromZero));
		}

		public static implicit operator VFixed(decimal value)
		{
			return new VFixed(value);
		}

		public static implicit operator VFixed(int value)
		{
			return new VFixed(value);
		}

		public static VFixed operator +(VFixed a, VFixed b)
		{
			return new VFixed(a.mValue + b.mValue);
		}

		public static VFixed operator -(VFixed a, VFixed b)
		{
			return new VFixed(a.mValue - b.mValue);
		}

		public static VFixed operator *(VFixed a, VFixed b)
		{
			return new VFixed(a.mValue * b.mValue);
		}

		public static VFixed operator /(VFixed a, VFixed b)
		{
			return new VFixed(a.mValue / b.mValue) { mRoundMode = a.mRoundMode };
		}

		public static bool operator <(VFixed a, VFixed b)
		{
			return a.mValue < b.mValue;
		}

		public static bool operator >(VFixed a, VFixed b)
		{
			return a.mValue > b.mValue;
		}

		public override string ToString()
		{
			// German separators with two decimals, e.g. 1234.5 prints as 1.234,50.
			return mValue.ToString("N2", CultureInfo.GetCultureInfo("de-DE"));
		}

		public void Dispose()
		{
		}
	}
}
