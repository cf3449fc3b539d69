/*
 * Holds a string that is never null inside: null becomes empty, and only converting a null VString
 * yields null.
 */
using System;

namespace BaseWrapper
{
	public class VString : IDisposable
	{
		private readonly string mValue;

		public VString(string value)
		{
			mValue = value ?? "";
		}

		public static explicit operator string(VString value)
		{
			return value?.mValue;
		}

		public void Dispose()
		{
		}
	}
}
