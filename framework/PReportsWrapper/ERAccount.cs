/*
 * Reads one row of the ERAccount table through getters that give an empty value for a missing row
 * or a null column, and finds messages by filter. GetERAccounts requires both creation bounds and
 * walks the sender's rows in creation and file-number order. It keeps only the rows that match
 * every criterion, where an empty company number, health fund or state criterion matches all,
 * while the record type always has to match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace PReportsWrapper
{
	// An employer-account message (DEÜV) as it was created for a company number.
	public class ERAccount : IDisposable
	{
		private readonly DataRow mRow;

		public ERAccount()
		{
		}

		private ERAccount(DataRow row)
		{
			mRow = row;
		}

		/// <summary>
		/// An ERAccount made with the public constructor has no row, so every getter returns its
		/// empty value.
		/// </summary>
		private T Get<T>(string column, T empty = default(T))
		{
			return mRow == null || mRow[column] is DBNull ? empty : (T)mRow[column];
		}

		public string GetObjectID() { return Get<string>("ObjectID"); }
		public string GetBbnr() { return Get("Bbnr", ""); }
		public ERMessageType GetRecordType() { return (ERMessageType)Get("RecordType", 0); }
		public DateTime GetCreatedOn() { return Get("CreatedOn", DateTime.MinValue); }
		public DateTime GetValidFrom() { return Get("ValidFrom", DateTime.MinValue); }
		public int GetFileNumber() { return Get("FileNumber", 0); }
		public ERAdviceState GetState() { return (ERAdviceState)Get("State", 0); }
		public bool IsCancelled() { return Get("Cancelled", false); }
		public string GetErrorText() { return Get("ErrorText", ""); }

		public HealthFund GetHealthFund()
		{
			// Returns null when no HealthFund row matches.
			DataRow vFund = BosDatabase.Find("HealthFund", Get<string>("HealthFundOid") ?? "");
			return vFund == null ? null : new HealthFund(vFund);
		}

		// The messages of the filter's sender, company number, record type, health fund and state created in
		// the filter's days, oldest first.
		public static List<ERAccount> GetERAccounts(ERAccountFilter filter)
		{
			// Both bounds must be set; an empty one throws before any row is read.
			if (filter.GetCreatedFrom().IsEmpty() || filter.GetCreatedUntil().IsEmpty())
			{
				throw new VException("PReports", "Bitte \"erstellt von\" und \"erstellt bis\" angeben.", 1);
			}
			List<ERAccount> vList = new List<ERAccount>();
			foreach (DataRow vRow in BosDatabase.Table("ERAccount").Select("DeuvSenderOid = '" + filter.GetDeuvSenderOid() + "'", "CreatedOn, FileNumber"))
			{
				ERAccount vAccount = new ERAccount(vRow);
				// The upper bound is exclusive at the start of the next day, so the whole until
				// day counts: a message created on 10.05 at 17:00 is kept when the until day is
				// 10.05.
				if ((string.IsNullOrEmpty(filter.GetBbnr()) || vAccount.GetBbnr() == filter.GetBbnr())
					&& vAccount.GetRecordType() == filter.GetRecordType()
					&& (string.IsNullOrEmpty(filter.GetHealthFundOid()) || vAccount.Get<string>("HealthFundOid") == filter.GetHealthFundOid())
					&& (filter.GetState() == null || vAccount.GetState() == filter.GetState())
					&& vAccount.GetCreatedOn() >= filter.GetCreatedFrom().ToDateTime()
					&& vAccount.GetCreatedOn() < filter.GetCreatedUntil().ToDateTime().AddDays(1))
				{
					vList.Add(vAccount);
				}
			}
			return vList;
		}

		public static ERAdvice GetERAdvice(string oid, ERMessageType type)
		{
			return new ERAdvice(oid, type);
		}

		public void Dispose()
		{
		}
	}
}
