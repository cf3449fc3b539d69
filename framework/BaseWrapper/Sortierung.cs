using System;

namespace BaseWrapper
{
	// The order of a list: by these columns, in this direction.
	public class Sortierung : IDisposable
	{
		private string[] mColumns = new string[0];
		private bool mDescending;

		public void SetColumns(params string[] columns) { mColumns = columns; }
		public string[] GetColumns() { return mColumns; }
		public void SetDescending(bool descending) { mDescending = descending; }
		public bool IsDescending() { return mDescending; }

		public void Dispose()
		{
		}
	}
}
