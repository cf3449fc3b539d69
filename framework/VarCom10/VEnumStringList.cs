/*
 * Pairs enum values with texts in two lists kept in step by index, so a lookup by value or by text
 * passes through that shared index.
 */
using System;
using System.Collections.Generic;

namespace VarCom10
{
	// The texts of enum values, in the order of the list.
	public class VEnumStringList<TEnum> : TTntStringList where TEnum : struct
	{
		protected readonly List<TEnum> mValues = new List<TEnum>();

		public void Add(TEnum value, string text)
		{
			mValues.Add(value);
			Add(text);
		}

		public string GetString(int index)
		{
			// An index out of range, including -1 from a failed IndexOf, gives an empty string;
			// GetEnum gives default(TEnum) the same way.
			return index >= 0 && index < Count ? Strings[index] : "";
		}

		public string GetString(TEnum value)
		{
			return GetString(mValues.IndexOf(value));
		}

		public TEnum GetEnum(int index)
		{
			return index >= 0 && index < mValues.Count ? mValues[index] : default(TEnum);
		}

		public TEnum GetEnum(string text)
		{
			return GetEnum(Strings.IndexOf(text));
		}

		public int GetIndex(TEnum value)
		{
			return mValues.IndexOf(value);
		}
	}
}
