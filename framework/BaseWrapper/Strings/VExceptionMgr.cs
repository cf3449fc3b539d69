/*
 * Throws a VException whose message comes from a table keyed by area plus number. An unknown key
 * uses "area number" as the message, so ("X", 7) gives "X 7".
 */
using System.Collections.Generic;

namespace BaseWrapper.Strings
{
	// Throws the exceptions of the message table.
	public static class VExceptionMgr
	{
		private static readonly Dictionary<string, string> sMessages = new Dictionary<string, string>
		{
			{ "SpecialReserveType10001", "Es sind keine Sonderpostenarten angelegt." }
		};

		public static void ThrowException(string area, int number)
		{
			string vMessage;
			if (!sMessages.TryGetValue(area + number, out vMessage))
			{
				vMessage = area + " " + number;
			}
			throw new VException(area, vMessage, number);
		}
	}
}
