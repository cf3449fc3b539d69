/*
 * An exception with an optional module and numeric code. The message-only constructor leaves
 * Module null and Code 0.
 */
using System;

namespace BaseWrapper
{
	public class VException : Exception
	{
		public VException(string message) : base(message)
		{
		}

		public VException(string module, string message, int code) : base(message)
		{
			Module = module;
			Code = code;
		}

		public string Module { get; }
		public int Code { get; }
	}
}
