/*
 * Wraps rows of the SpecialReserveTransaction table and keeps running totals per reserve.
 * Accumulate reads a reserve's rows in processing-date and transaction-number order and stamps
 * each with the sums so far; SpecialReserve and the filtered, sorted listing both build on it.
 * Insert assigns the object id, today's processing date, the next transaction number and, if
 * unset, the financial period of the transaction date. Write then checks the financial year and
 * fills the row, and nothing is saved until BosDatabase.Commit. SetSpecialReserveTransaction is
 * the booking entry point that sets signs by type, or books a cancellation, and commits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace AssetAccountingWrapper
{
	// A transaction of a special reserve. Amount transactions (creation, increase, decrease) change the
	// reserve's amount; consumption and release transactions its consumption and release. The accumulated
	// values are summed in processing order; the remainder is amount - consumption - release.
	public class SpecialReserveTransaction : BWObjectStruct
	{
		/// <summary>
		/// Object id of the financial period: null until Insert, Update or SetPeriod sets it, and
		/// written as a null column while unset.
		/// </summary>
		private string mPeriodOid;

		public SpecialReserveTransaction()
		{
			ReferenceNumber = "";
			PostingText = "";
		}

		/// <summary>
		/// Copies the stored fields but not the accumulated values, which only Accumulate sets; the
		/// copy keeps the object id until Insert gives it a new one.
		/// </summary>
		public SpecialReserveTransaction(SpecialReserveTransaction other)
		{
			ObjectID = other.ObjectID;
			TransactionType = other.TransactionType;
			TransactionDate = other.TransactionDate;
			ProcessingDate = other.ProcessingDate;
			DocumentDate = other.DocumentDate;
			FinancialYear = other.FinancialYear;
			mPeriodOid = other.mPeriodOid;
			ReferenceNumber = other.ReferenceNumber;
			PostingText = other.PostingText;
			TransactionNumber = other.TransactionNumber;
			Amount = other.Amount;
			Consumption = other.Consumption;
			Release = other.Release;
			IsBooked = other.IsBooked;
			IsCanceled = other.IsCanceled;
			IsCancellation = other.IsCancellation;
		}

		private SpecialReserveTransaction(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			// Null columns fall back to zero, empty or DateTime.MinValue; a null TransactionType
			// is read as enum value 0.
			TransactionType = (SpecReserveTransactionEnum)Get(row, "TransactionType", 0);
			TransactionDate = Get(row, "TransactionDate", DateTime.MinValue);
			ProcessingDate = Get(row, "ProcessingDate", DateTime.MinValue);
			DocumentDate = Get(row, "DocumentDate", DateTime.MinValue);
			FinancialYear = FAFinancialYearShort.Get((string)row["FinancialYearOid"]);
			mPeriodOid = Get<string>(row, "PeriodOid");
			ReferenceNumber = Get(row, "ReferenceNumber", "");
			PostingText = Get(row, "PostingText", "");
			TransactionNumber = Get(row, "TransactionNumber", 0);
			Amount = Get(row, "Amount", 0m);
			Consumption = Get(row, "Consumption", 0m);
			Release = Get(row, "Release", 0m);
			IsBooked = Get(row, "IsBooked", false);
			IsCanceled = Get(row, "IsCanceled", false);
			IsCancellation = Get(row, "IsCancellation", false);
		}

		public SpecReserveTransactionEnum TransactionType { get; set; }
		public DateTime TransactionDate { get; set; }
		public DateTime ProcessingDate { get; private set; }
		public DateTime DocumentDate { get; set; }
		public FAFinancialYearShort FinancialYear { get; set; }
		public string ReferenceNumber { get; set; }
		public string PostingText { get; set; }
		public int TransactionNumber { get; private set; }
		public decimal Amount { get; set; }
		public decimal Consumption { get; set; }
		public decimal Release { get; set; }
		public decimal AccumulatedAmount { get; private set; }
		public decimal AccumulatedConsumption { get; private set; }
		public decimal AccumulatedRelease { get; private set; }
		public decimal AccumulatedRemain { get; private set; }
		public bool IsBooked { get; private set; }
		public bool IsCanceled { get; private set; }
		public bool IsCancellation { get; set; }

		public static bool IsAmountType(SpecReserveTransactionEnum type)
		{
			// Only these four types change the reserve amount; Accumulate sums consumption and
			// release for every type.
			return type == SpecReserveTransactionEnum.INITIAL || type == SpecReserveTransactionEnum.Increase || type == SpecReserveTransactionEnum.Decrease || type == SpecReserveTransactionEnum.IncreaseFromDecrease;
		}

		// All transactions of a reserve in processing order, with their accumulated values.
		internal static List<SpecialReserveTransaction> Accumulate(string specialReserveOid)
		{
			List<SpecialReserveTransaction> vList = new List<SpecialReserveTransaction>();
			decimal vAmount = 0, vConsumption = 0, vRelease = 0;
			// Rows sort by processing date, then transaction number, so the running sums follow
			// booking order.
			foreach (DataRow vRow in BosDatabase.Table("SpecialReserveTransaction").Select("SpecialReserveOid = '" + specialReserveOid + "'", "ProcessingDate, TransactionNumber"))
			{
				SpecialReserveTransaction vTransaction = new SpecialReserveTransaction(vRow);
				if (IsAmountType(vTransaction.TransactionType))
				{
					vAmount += vTransaction.Amount;
				}
				vConsumption += vTransaction.Consumption;
				vRelease += vTransaction.Release;
				vTransaction.AccumulatedAmount = vAmount;
				vTransaction.AccumulatedConsumption = vConsumption;
				vTransaction.AccumulatedRelease = vRelease;
				// e.g. amount 1000, consumption 300 and release 100 give a remainder of 600 on
				// that row.
				vTransaction.AccumulatedRemain = vAmount - vConsumption - vRelease;
				vList.Add(vTransaction);
			}
			return vList;
		}

		public static SpecialReserveTransactionCallback GetSpecialReserveTransactions(SpecialReserveTransactionFilter filter, SpecReserveTransactionSortEnum sort, int maxHits)
		{
			// The sums are computed over all transactions before filtering, so a listed
			// transaction keeps totals that include hidden ones; canceled and cancelling
			// transactions are hidden unless ShowCanceled is set.
			List<SpecialReserveTransaction> vList = Accumulate(filter.SpecResOid).FindAll(t =>
				t.ProcessingDate <= filter.ToProcessingDate && (filter.ShowCanceled || !(t.IsCanceled || t.IsCancellation)));
			Comparison<SpecialReserveTransaction> vOrder;
			switch (sort)
			{
				case SpecReserveTransactionSortEnum.DocumentDate:
					vOrder = (a, b) => a.DocumentDate != b.DocumentDate ? a.DocumentDate.CompareTo(b.DocumentDate) : a.TransactionNumber.CompareTo(b.TransactionNumber);
					break;
				case SpecReserveTransactionSortEnum.TransactionNumber:
					vOrder = (a, b) => a.TransactionNumber.CompareTo(b.TransactionNumber);
					break;
				default:
					vOrder = (a, b) => a.ProcessingDate != b.ProcessingDate ? a.ProcessingDate.CompareTo(b.ProcessingDate) : a.TransactionNumber.CompareTo(b.TransactionNumber);
					break;
			}
			// Financial year code sorts first, by ordinal comparison; the chosen order only
			// decides within a year.
			vList.Sort((a, b) => string.CompareOrdinal(a.FinancialYear.Code, b.FinancialYear.Code) != 0 ? string.CompareOrdinal(a.FinancialYear.Code, b.FinancialYear.Code) : vOrder(a, b));
			// Truncation comes after sorting, so maxHits keeps the first entries in the chosen
			// order; zero or less keeps all.
			if (maxHits > 0 && vList.Count > maxHits)
			{
				vList.RemoveRange(maxHits, vList.Count - maxHits);
			}
			return new SpecialReserveTransactionCallback(vList);
		}

		/// <summary>
		/// Highest number among the reserve's rows plus one, e.g. 1 with no rows and 4 when numbers
		/// 1 and 3 exist.
		/// </summary>
		private static int NextTransactionNumber(string specialReserveOid)
		{
			int vNumber = 0;
			foreach (DataRow vRow in BosDatabase.Table("SpecialReserveTransaction").Select("SpecialReserveOid = '" + specialReserveOid + "'"))
			{
				vNumber = Math.Max(vNumber, Get(vRow, "TransactionNumber", 0));
			}
			return vNumber + 1;
		}

		private static string PeriodOf(string financialYearOid, DateTime date)
		{
			foreach (DataRow vRow in BosDatabase.Table("FinancialPeriod").Select("FinancialYearOid = '" + financialYearOid + "'"))
			{
				// Compares only the date part against each period's inclusive start and end;
				// returns the first match, or null when the date lies outside every period of the
				// year.
				if ((DateTime)vRow["StartDate"] <= date.Date && date.Date <= (DateTime)vRow["EndDate"])
				{
					return (string)vRow["ObjectID"];
				}
			}
			return null;
		}

		private void Write(DataRow row)
		{
			// Both checks throw before any column is set, so a row taken from the table is not
			// partly written.
			if (FinancialYear == null)
			{
				throw new VException("AssetAccounting", "Kein Wirtschaftsjahr.", 2);
			}
			if (FinancialYear.Closed)
			{
				throw new VException("AssetAccounting", "Das Wirtschaftsjahr " + FinancialYear.Code + " ist abgeschlossen.", 4);
			}
			row["TransactionType"] = (int)TransactionType;
			row["TransactionDate"] = TransactionDate;
			row["ProcessingDate"] = ProcessingDate;
			row["DocumentDate"] = DocumentDate;
			row["FinancialYearOid"] = FinancialYear.ObjectID;
			row["PeriodOid"] = (object)mPeriodOid ?? DBNull.Value;
			row["ReferenceNumber"] = ReferenceNumber ?? "";
			row["PostingText"] = PostingText ?? "";
			row["TransactionNumber"] = TransactionNumber;
			row["Amount"] = Amount;
			row["Consumption"] = Consumption;
			row["Release"] = Release;
			row["IsBooked"] = IsBooked;
			row["IsCanceled"] = IsCanceled;
			row["IsCancellation"] = IsCancellation;
		}

		internal void Insert(string specialReserveOid)
		{
			DataRow vRow = BosDatabase.Table("SpecialReserveTransaction").NewRow();
			ObjectID = BosDatabase.NewObjectID();
			vRow["ObjectID"] = ObjectID;
			vRow["SpecialReserveOid"] = specialReserveOid;
			// The processing date is today at each insert, so Accumulate orders a transaction by
			// when it was booked, not by its transaction date.
			ProcessingDate = DateTime.Today;
			TransactionNumber = NextTransactionNumber(specialReserveOid);
			// A period already set through SetPeriod or copied from another transaction is kept;
			// otherwise it follows the transaction date and may stay null.
			if (mPeriodOid == null && FinancialYear != null)
			{
				mPeriodOid = PeriodOf(FinancialYear.ObjectID, TransactionDate);
			}
			Write(vRow);
			// The row is only added to the table; the caller commits.
			BosDatabase.Table("SpecialReserveTransaction").Rows.Add(vRow);
		}

		internal void Update()
		{
			// Unlike Insert, the period is recomputed from the transaction date every time,
			// replacing one set by SetPeriod.
			mPeriodOid = PeriodOf(FinancialYear.ObjectID, TransactionDate);
			Write(FindRow("SpecialReserveTransaction", ObjectID));
		}

		internal void SetPeriod(string periodOid)
		{
			mPeriodOid = periodOid;
		}

		// Books this transaction for the reserve. With cancellation, this is the selected transaction with its
		// amount negated: a reversing transaction is booked and the original is marked cancelled.
		public void SetSpecialReserveTransaction(SpecialReserve specialReserve, bool cancellation)
		{
			if (cancellation)
			{
				// The original row is looked up by this object's id, so the passed object must be
				// a stored transaction; the reverse takes negated consumption and release from
				// that row, and amount, type and the other fields from this object as passed.
				DataRow vOriginal = FindRow("SpecialReserveTransaction", ObjectID);
				SpecialReserveTransaction vReverse = new SpecialReserveTransaction(this);
				vReverse.Consumption = -Get(vOriginal, "Consumption", 0m);
				vReverse.Release = -Get(vOriginal, "Release", 0m);
				vReverse.IsCancellation = true;
				// The reverse is dated today and, through Insert, gets a new id, the next number
				// and today's processing date, while its period is the one copied from this
				// object.
				vReverse.TransactionDate = DateTime.Today;
				vReverse.Insert(specialReserve.ObjectID);
				// Only the original's row is flagged; the flag and the reverse are saved together
				// by the commit below.
				vOriginal["IsCanceled"] = true;
			}
			else
			{
				// For Decrease the amount becomes negative whatever its entered sign, e.g. 250 or
				// -250 give -250; Release and SPEC_RESERVE_CONS move the absolute amount into
				// release or consumption, leaving Amount as entered, which Accumulate ignores for
				// those types; other types keep Amount unchanged.
				decimal vAmount = Math.Abs(Amount);
				// Consumption and release are cleared first so only the field matching the type
				// carries a value.
				Consumption = 0;
				Release = 0;
				switch (TransactionType)
				{
					case SpecReserveTransactionEnum.Decrease:
						Amount = -vAmount;
						break;
					case SpecReserveTransactionEnum.Release:
						Release = vAmount;
						break;
					case SpecReserveTransactionEnum.SPEC_RESERVE_CONS:
						Consumption = vAmount;
						break;
				}
				Insert(specialReserve.ObjectID);
			}
			// One commit saves the inserted row and, for a cancellation, the flag on the original.
			BosDatabase.Commit();
		}
	}
}
