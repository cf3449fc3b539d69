/*
 * Holds the row of a message's record. The internal constructor looks it up in the Dsbd table for
 * DSBD and in the Dsak table for any other type, leaving the other row null.
 */
using System;
using System.Data;
using BosServer;

namespace PReportsWrapper
{
	// The record a message holds: a DSBD or a DSAK record.
	public class ERAdvice : IDisposable
	{
		private DataRow mDsbd;
		private DataRow mDsak;

		internal ERAdvice(string oid, ERMessageType type)
		{
			if (type == ERMessageType.DSBD)
			{
				mDsbd = BosDatabase.Find("Dsbd", oid);
			}
			else
			{
				mDsak = BosDatabase.Find("Dsak", oid);
			}
		}

		public ERAdvice()
		{
		}

		/// <summary>
		/// Takes over both row references of the given advice.
		/// </summary>
		public void Assign(ERAdvice advice)
		{
			mDsbd = advice.mDsbd;
			mDsak = advice.mDsak;
		}

		public Dsbd GetDsbd()
		{
			return new Dsbd(mDsbd);
		}

		public Dsak GetDsak()
		{
			return new Dsak(mDsak);
		}

		public void Dispose()
		{
		}
	}
}
