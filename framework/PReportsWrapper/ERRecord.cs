using System;
using System.Data;
using BaseWrapper;
using BosServer;

namespace PReportsWrapper
{
	// A record or block of an employer-account message: a row of its table, keyed by the message's object id.
	public abstract class ERRecord : IDisposable
	{
		private readonly DataRow mRow;

		protected ERRecord(ERRecord record)
		{
			mRow = record?.mRow;
		}

		protected ERRecord(DataRow row)
		{
			mRow = row;
		}

		protected string Text(string column)
		{
			return mRow == null || mRow[column] is DBNull ? "" : Convert.ToString(mRow[column]);
		}

		protected VDate Date(string column)
		{
			return VDate.FromDb(mRow?[column]);
		}

		protected int Int(string column)
		{
			return mRow == null || mRow[column] is DBNull ? 0 : (int)mRow[column];
		}

		protected VFixed Fixed(string column)
		{
			return new VFixed(mRow == null || mRow[column] is DBNull ? 0m : (decimal)mRow[column]);
		}

		// The block of this record in the given table, or null.
		protected DataRow Block(string table)
		{
			return mRow == null ? null : BosDatabase.Find(table, (string)mRow["ObjectID"]);
		}

		public void Dispose()
		{
		}
	}
}
