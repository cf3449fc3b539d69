using System;
using System.Collections.Generic;

namespace VarCom10
{
	public class TTntStringList : IDisposable
	{
		public List<string> Strings { get; } = new List<string>();

		public int Count
		{
			get { return Strings.Count; }
		}

		public void Add(string text)
		{
			Strings.Add(text);
		}

		// Reads the list's items again; lists of business objects override it.
		public virtual void Reload()
		{
		}

		public virtual void Dispose()
		{
		}
	}
}
