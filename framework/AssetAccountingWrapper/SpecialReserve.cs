/*
 * Wraps a row of the SpecialReserve table as a business object whose totals come from its
 * transactions, not from stored columns. Read loads the columns and asks
 * SpecialReserveTransaction.Accumulate for the reserve's transactions, taking the last one's
 * running sums as totals and picking out the creation transaction. Both Commit overloads fill the
 * row through Write and save the creation transaction in the same data-file commit. They then
 * re-read the row so the totals match what was saved. Delete removes the transactions before the
 * reserve itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace AssetAccountingWrapper
{
	// A special reserve of a fixed asset. Its totals are the sums of its transactions.
	public class SpecialReserve : BWObjectStruct
	{
		public SpecialReserve()
		{
			Name = "";
		}

		private SpecialReserve(DataRow row)
		{
			Read(row);
		}

		public string Name { get; set; }
		public SpecialReserveType Type { get; set; }
		public DepreciationAreaShort DepreciationAreaShort { get; set; }
		public decimal Percentage { get; set; }
		public DateTime ReleaseDate { get; set; }
		public bool Post { get; set; }
		public decimal TotalAmount { get; private set; }
		public decimal TotalConsumption { get; private set; }
		public decimal TotalRelease { get; private set; }
		public bool ExistsTransactions { get; private set; }
		public SpecialReserveTransaction SpecResCreationTransaction { get; private set; }

		/// <summary>
		/// Every derived field is reset before it is recomputed, so a reload does not keep values
		/// from an earlier read.
		/// </summary>
		private void Read(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Name = Get(row, "Name", "");
			Type = SpecialReserveType.Get((string)row["TypeOid"]);
			DepreciationAreaShort = DepreciationAreaShort.Get((string)row["DepreciationAreaOid"]);
			Percentage = Get(row, "Percentage", 0m);
			ReleaseDate = Get(row, "ReleaseDate", DateTime.MinValue);
			Post = Get(row, "Post", false);
			List<SpecialReserveTransaction> vTransactions = SpecialReserveTransaction.Accumulate(ObjectID);
			TotalAmount = 0;
			TotalConsumption = 0;
			TotalRelease = 0;
			ExistsTransactions = false;
			SpecResCreationTransaction = null;
			// The last accumulated transaction carries the running sums over all of them; e.g.
			// INITIAL 1000, Increase 200 and a consumption of 300 give totals 1200 and 300.
			if (vTransactions.Count > 0)
			{
				SpecialReserveTransaction vLast = vTransactions[vTransactions.Count - 1];
				TotalAmount = vLast.AccumulatedAmount;
				TotalConsumption = vLast.AccumulatedConsumption;
				TotalRelease = vLast.AccumulatedRelease;
			}
			foreach (SpecialReserveTransaction vTransaction in vTransactions)
			{
				// Only the first INITIAL transaction counts as the creation; any other
				// transaction, including a second INITIAL, sets ExistsTransactions, which later
				// stops the update Commit from rewriting the creation.
				if (vTransaction.TransactionType == SpecReserveTransactionEnum.INITIAL && SpecResCreationTransaction == null)
				{
					SpecResCreationTransaction = vTransaction;
				}
				else
				{
					ExistsTransactions = true;
				}
			}
			// Without a stored creation, an empty new transaction is used so callers never get
			// null; its IsNew is true, so the update Commit skips it.
			if (SpecResCreationTransaction == null)
			{
				SpecResCreationTransaction = new SpecialReserveTransaction();
			}
		}

		public static SpecialReserveCallback GetSpecialReserves(FixedAssetShort fixedAsset, int maxHits)
		{
			List<SpecialReserve> vList = new List<SpecialReserve>();
			foreach (DataRow vRow in BosDatabase.Table("SpecialReserve").Select("FixedAssetOid = '" + fixedAsset.ObjectID + "'", "Name"))
			{
				// A maxHits of zero or less means no limit; otherwise reading stops once that many
				// reserves, ordered by name, are loaded.
				if (maxHits > 0 && vList.Count == maxHits)
				{
					break;
				}
				vList.Add(new SpecialReserve(vRow));
			}
			return new SpecialReserveCallback(vList);
		}

		public void Reload()
		{
			// A new reserve has no row yet, so there is nothing to reload.
			if (!IsNew())
			{
				Read(FindRow("SpecialReserve", ObjectID));
			}
		}

		private void Write(DataRow row)
		{
			// Type and depreciation area are required because their object ids are stored; the
			// check throws before any column is set.
			if (Type == null || DepreciationAreaShort == null)
			{
				throw new VException("AssetAccounting", "Sonderpostenart und Bewertungsbereich sind erforderlich.", 3);
			}
			row["Name"] = Name ?? "";
			row["TypeOid"] = Type.ObjectID;
			row["DepreciationAreaOid"] = DepreciationAreaShort.ObjectID;
			row["Percentage"] = Percentage;
			// DateTime.MinValue means no release date and is stored as a null column.
			row["ReleaseDate"] = ReleaseDate == DateTime.MinValue ? (object)DBNull.Value : ReleaseDate;
			row["Post"] = Post;
		}

		// Inserts a new reserve of the fixed asset with its creation transaction.
		public void Commit(FixedAssetShort fixedAsset, SpecialReserveTransaction creation)
		{
			DataRow vRow = BosDatabase.Table("SpecialReserve").NewRow();
			vRow["ObjectID"] = BosDatabase.NewObjectID();
			vRow["FixedAssetOid"] = fixedAsset.ObjectID;
			Write(vRow);
			BosDatabase.Table("SpecialReserve").Rows.Add(vRow);
			// The creation is always stored as INITIAL and is inserted under the new reserve's id
			// before the single commit.
			creation.TransactionType = SpecReserveTransactionEnum.INITIAL;
			creation.Insert((string)vRow["ObjectID"]);
			BosDatabase.Commit();
			// Re-reading picks up the new object id and the totals from the just-inserted creation
			// transaction.
			Read(vRow);
		}

		// Updates the reserve and, while it has no other transactions, its creation transaction.
		public void Commit(SpecialReserveTransaction creation)
		{
			DataRow vRow = FindRow("SpecialReserve", ObjectID);
			Write(vRow);
			// Once other transactions exist, the creation is left as it is; an unsaved creation is
			// not inserted here.
			if (!ExistsTransactions && !creation.IsNew())
			{
				creation.TransactionType = SpecReserveTransactionEnum.INITIAL;
				creation.Update();
			}
			BosDatabase.Commit();
			Read(vRow);
		}

		public override void Delete()
		{
			// Transactions are deleted first so none is left pointing at a deleted reserve; both
			// deletions reach the data file in one commit.
			foreach (DataRow vRow in BosDatabase.Table("SpecialReserveTransaction").Select("SpecialReserveOid = '" + ObjectID + "'"))
			{
				vRow.Delete();
			}
			FindRow("SpecialReserve", ObjectID).Delete();
			BosDatabase.Commit();
		}
	}
}
