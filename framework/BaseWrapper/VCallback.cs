using System;
using System.Collections.Generic;

namespace BaseWrapper
{
	// The result of a query, which a list fetches portion by portion.
	public class VCallback<T> : IDisposable
	{
		private readonly List<T> mItems;
		private int mNext;

		public VCallback(List<T> items)
		{
			mItems = items;
		}

		public List<T> GetNext(int count)
		{
			int vCount = Math.Min(count, mItems.Count - mNext);
			List<T> vPortion = mItems.GetRange(mNext, vCount);
			mNext += vCount;
			return vPortion;
		}

		public bool IsEnd()
		{
			return mNext >= mItems.Count;
		}

		public void Dispose()
		{
		}
	}
}
