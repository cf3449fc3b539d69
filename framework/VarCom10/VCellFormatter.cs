/*
 * Column formatters turn typed cell text into values. The base formatter keeps the text, cut to a
 * maximum length. Subclasses parse dates, ints and yes-like flags, or only mark a column as having
 * a detail button.
 */
using System;
using BaseWrapper;

namespace VarCom10
{
	// How a grid column shows and takes its values: text of a maximum length, required or not.
	public class VCellFormatter
	{
		protected int mMaxLength;
		protected bool mInputRequired;

		public void SetMaxLength(int maxLength)
		{
			mMaxLength = maxLength;
		}

		public void SetInputRequired(bool required)
		{
			mInputRequired = required;
		}

		// The value of the typed text.
		public virtual object Parse(string text)
		{
			// A limit of 0 or less means no cut; with a limit of 5, "Anlagen" gives "Anlag".
			return mMaxLength > 0 && text.Length > mMaxLength ? text.Substring(0, mMaxLength) : text;
		}

		// The cell has a button that invokes the column's detail (a search).
		public virtual bool HasDetail()
		{
			return false;
		}
	}

	public class VDateCellFormatter : VCellFormatter
	{
		protected bool mShowMaxMinDate;

		public void SetShowMaxMinDate(bool show)
		{
			mShowMaxMinDate = show;
		}

		public override object Parse(string text)
		{
			return VDate.Parse(text);
		}
	}

	public class VIntCellFormatter : VCellFormatter
	{
		protected bool mShowZero;
		protected bool mPositiveValuesOnly;

		public void SetShowZero(bool show)
		{
			mShowZero = show;
		}

		public bool IsShowZero()
		{
			return mShowZero;
		}

		public void SetPositiveValuesOnly(bool positive)
		{
			mPositiveValuesOnly = positive;
		}

		public override object Parse(string text)
		{
			int vValue;
			// Text that does not parse gives 0; with PositiveValuesOnly set, "-5" gives 5.
			int.TryParse(text.Trim(), out vValue);
			return mPositiveValuesOnly ? Math.Abs(vValue) : vValue;
		}
	}

	public class VIntDetailCellFormatter : VIntCellFormatter
	{
		public override bool HasDetail()
		{
			return true;
		}
	}

	public class VDetailCellFormatter : VCellFormatter
	{
		public override bool HasDetail()
		{
			return true;
		}
	}

	public class VBoolCellFormatter : VCellFormatter
	{
		public override object Parse(string text)
		{
			string vText = text.Trim().ToUpperInvariant();
			// The check ignores case after trimming, so " ja " and "x" give true and any other
			// text gives false.
			return vText == "X" || vText == "J" || vText == "JA" || vText == "1" || vText == "TRUE";
		}
	}
}
