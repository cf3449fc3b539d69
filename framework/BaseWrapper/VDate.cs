/*
 * Holds an optional calendar day, where null and DateTime.MinValue both mean no day, and converts
 * it to and from text and data-file values. Date arithmetic returns new instances and keeps an
 * empty day empty. The op_ methods are ordinary instance methods, not C# operators.
 */
using System;
using System.Globalization;

namespace BaseWrapper
{
	// A day, or no day (empty). new VDate() is today.
	public class VDate : IDisposable
	{
		public static readonly VDate EMPTYDATE = new VDate((DateTime?)null);
		public static readonly VDate MAXDATE = new VDate(new DateTime(9999, 12, 31));

		private DateTime? mValue;

		public VDate()
		{
			mValue = DateTime.Today;
		}

		public VDate(VDate date)
		{
			mValue = date?.mValue;
		}

		public VDate(DateTime date)
		{
			// The time of day is dropped, and DateTime.MinValue becomes an empty day.
			mValue = date == DateTime.MinValue ? (DateTime?)null : date.Date;
		}

		private VDate(DateTime? date)
		{
			mValue = date;
		}

		public static VDate Parse(string text)
		{
			DateTime vDate;
			// The accepted forms are fixed and culture-independent, e.g. 5.3.24 and 05032024 both
			// give 05.03.2024; anything else, including null, gives an empty day instead of an
			// error.
			if (DateTime.TryParseExact((text ?? "").Trim(), new[] { "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yy", "d.M.yy", "ddMMyyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out vDate))
			{
				return new VDate(vDate);
			}
			// The copy keeps callers from changing the shared EMPTYDATE through Assign.
			return new VDate(EMPTYDATE);
		}

		// The day of a data-file value: empty for no value.
		public static VDate FromDb(object value)
		{
			return value is DateTime ? new VDate((DateTime)value) : new VDate(EMPTYDATE);
		}

		// The data-file value of the day: none for an empty day.
		public object ToDb()
		{
			return IsEmpty() ? (object)DBNull.Value : mValue.Value;
		}

		public bool IsEmpty()
		{
			return mValue == null;
		}

		public DateTime ToDateTime()
		{
			// An empty day converts to DateTime.MinValue, which the DateTime constructor turns
			// back into empty.
			return mValue ?? DateTime.MinValue;
		}

		public VDate AddDay(int days)
		{
			return IsEmpty() ? new VDate(this) : new VDate(mValue.Value.AddDays(days));
		}

		public VDate AddYear(int years)
		{
			return IsEmpty() ? new VDate(this) : new VDate(mValue.Value.AddYears(years));
		}

		public VDate GetLastDayOfMonth()
		{
			if (IsEmpty())
			{
				return new VDate(this);
			}
			DateTime vDate = mValue.Value;
			// e.g. 15.02.2024 gives 29.02.2024.
			return new VDate(new DateTime(vDate.Year, vDate.Month, DateTime.DaysInMonth(vDate.Year, vDate.Month)));
		}

		public void Assign(VDate date)
		{
			mValue = date?.mValue;
		}

		public bool op_Equality(VDate date)
		{
			// Two empty days are equal, and an empty day also equals null.
			return mValue == date?.mValue;
		}

		public bool op_Inequality(VDate date)
		{
			return !op_Equality(date);
		}

		public bool op_LessThan(VDate date)
		{
			// False whenever either side is empty, so an empty day is never less than another.
			return mValue != null && date?.mValue != null && mValue < date.mValue;
		}

		public static explicit operator DateTime(VDate date)
		{
			return date.ToDateTime();
		}

		public override string ToString()
		{
			return IsEmpty() ? "" : mValue.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
		}

		public void Dispose()
		{
		}
	}
}
