using System;
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;
using FrameworkWrapper;

namespace PersonnelBosEEWrapper
{
	// A relative of an employee, in one version of its dated history. "gültig ab/bis" (valid) is when the values
	// hold, "wirksam ab/bis" (effective) when they were recorded. The object id is the id of the employee;
	// each relative has its own key, and each version its own row in the data file.
	public class EERelative : IBusinessObject, IDisposable
	{
		private string mVersionID;
		private string mRelativeKey;
		private string mObjectID;
		private RelativeRoot mRoot = new RelativeRoot();
		private RelativeTP mTP = new RelativeTP();
		private VDate mEffectiveFrom = new VDate(VDate.EMPTYDATE);
		private VDate mEffectiveUntil = new VDate(VDate.EMPTYDATE);
		private VDate mValidFrom = new VDate(VDate.EMPTYDATE);
		private VDate mValidUntil = new VDate(VDate.EMPTYDATE);

		public EERelative()
		{
		}

		private EERelative(DataRow row)
		{
			mVersionID = (string)row["VersionID"];
			mRelativeKey = (string)row["RelativeKey"];
			mObjectID = (string)row["ObjectID"];
			mRoot.SetEmployeeShort(EmployeeShort.Get(mObjectID));
			mTP = new RelativeTP(row);
			mEffectiveFrom = VDate.FromDb(row["EffectiveFrom"]);
			mEffectiveUntil = VDate.FromDb(row["EffectiveUntil"]);
			mValidFrom = VDate.FromDb(row["ValidFrom"]);
			mValidUntil = VDate.FromDb(row["ValidUntil"]);
		}

		public bool IsNew() { return mRelativeKey == null; }
		public string GetObjectID() { return mObjectID; }
		public void SetObjectID(string oid) { mObjectID = oid; }
		public RelativeRoot GetRoot() { return mRoot; }
		public void SetRoot(RelativeRoot root) { mRoot = new RelativeRoot(root); }
		public RelativeTP GetHistory() { return mTP; }
		public void SetHistory(RelativeTP tp) { mTP = new RelativeTP(tp); }
		public VDate GetEffectiveFrom() { return new VDate(mEffectiveFrom); }
		public void GetEffectiveUntil(ref VDate date) { date = new VDate(mEffectiveUntil); }
		public VDate GetInternalValidFrom() { return new VDate(mValidFrom); }
		public void SetInternalValidFrom(VDate date) { mValidFrom = new VDate(date); }
		public VDate GetValidUntil() { return new VDate(mValidUntil); }
		public void SetValidUntil(VDate date) { mValidUntil = new VDate(date); }

		private static DataTable Versions()
		{
			return BosDatabase.Table("EERelative");
		}

		private static List<EERelative> Query(string where, string order)
		{
			List<EERelative> vList = new List<EERelative>();
			foreach (DataRow vRow in Versions().Select(where, order))
			{
				vList.Add(new EERelative(vRow));
			}
			return vList;
		}

		private static bool Overlaps(EERelative relative, VDate from, VDate until)
		{
			return (from.IsEmpty() || relative.mValidUntil.IsEmpty() || !relative.mValidUntil.op_LessThan(from))
				&& (until.IsEmpty() || !until.op_LessThan(relative.mValidFrom));
		}

		private static bool Matches(EERelative relative, EERelativeFilter filter)
		{
			DataRow vEmployee = BosDatabase.Find("Employee", relative.mObjectID);
			if (vEmployee == null || (string)vEmployee["CompanyOid"] != filter.GetOidPCompany())
			{
				return false;
			}
			EmployeeShort vShort = relative.mRoot.GetEmployeeShort();
			VDate vKeyDate = filter.GetFixedDateOfWithDrawal().IsEmpty() ? new VDate() : filter.GetFixedDateOfWithDrawal();
			switch (filter.GetListDisplayOfEmployeeEnum())
			{
				case ListDisplayOfEmployeeEnum.OPEN:
					if (vShort.IsWithdrawn(vKeyDate)) return false;
					break;
				case ListDisplayOfEmployeeEnum.WITHDRAWN:
					if (!vShort.IsWithdrawn(vKeyDate)) return false;
					break;
			}
			return (filter.GetPnr() == null || vShort.GetPersonnelNumber() == filter.GetPnr())
				&& vShort.GetSurname().StartsWith(filter.GetSurnameEmployee().Trim(), StringComparison.OrdinalIgnoreCase)
				&& relative.mTP.GetSurname().StartsWith(filter.GetSurname().Trim(), StringComparison.OrdinalIgnoreCase)
				&& filter.GetExtendedFilter().Matches(vEmployee)
				&& Overlaps(relative, filter.GetFromDate(), filter.GetUntilDate());
		}

		// The relatives matching one of the filters, each in its latest version recorded now.
		public static List<EERelative> GetActiveEERelatives(List<EERelativeFilter> filters, Sortierung sort)
		{
			Dictionary<string, EERelative> vLatest = new Dictionary<string, EERelative>();
			foreach (EERelative vRelative in Query("EffectiveUntil IS NULL", "ValidFrom"))
			{
				if (filters.Exists(f => Matches(vRelative, f)))
				{
					vLatest[vRelative.mRelativeKey] = vRelative;
				}
			}
			List<EERelative> vList = new List<EERelative>(vLatest.Values);
			vList.Sort((a, b) =>
			{
				int vOrder = a.mRoot.GetEmployeeShort().GetPersonnelNumber().CompareTo(b.mRoot.GetEmployeeShort().GetPersonnelNumber());
				return vOrder != 0 ? vOrder : string.Compare(a.mTP.GetSurname() + a.mTP.GetFirstname(), b.mTP.GetSurname() + b.mTP.GetFirstname(), StringComparison.Ordinal);
			});
			if (sort != null && sort.IsDescending())
			{
				vList.Reverse();
			}
			return vList;
		}

		// The same, at most maxHits of them, fetched portion by portion.
		public static EERelativeCallback GetActiveEERelativesCB(List<EERelativeFilter> filters, Sortierung sort, int maxHits)
		{
			List<EERelative> vList = GetActiveEERelatives(filters, sort);
			if (maxHits > 0 && vList.Count > maxHits)
			{
				vList.RemoveRange(maxHits, vList.Count - maxHits);
			}
			return new EERelativeCallback(vList);
		}

		// The versions of the object recorded now.
		public static List<EERelative> GetActiveEffectiveEERelativeHistory(string oid)
		{
			return Query("ObjectID = '" + oid + "' AND EffectiveUntil IS NULL", "RelativeKey, ValidFrom");
		}

		// Every version of the object ever recorded.
		public static List<EERelative> GetAllEERelativeHistory(string oid)
		{
			return Query("ObjectID = '" + oid + "'", "RelativeKey, EffectiveFrom, ValidFrom");
		}

		// The versions of the object in force on the day: recorded from that day on and not closed before the next.
		public static List<EERelative> GetEffectiveEERelativeHistory(string oid, VDate destinationTimePoint)
		{
			return Query(Where(destinationTimePoint, "ObjectID = '" + oid + "'"), "RelativeKey, ValidFrom");
		}

		private static string Where(VDate day, string condition)
		{
			string vDay = "#" + day.ToDateTime().ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
			return condition + " AND EffectiveFrom <= " + vDay + " AND (EffectiveUntil IS NULL OR EffectiveUntil > " + vDay + ")";
		}

		// The relatives of the employee valid up to the end date, as new relatives to copy.
		public static List<EERelative> GetEERelativesForEmployeeCopy(string pnr, DateTime endDate)
		{
			List<EERelative> vList = new List<EERelative>();
			DataRow[] vEmployees = BosDatabase.Table("Employee").Select("PersonnelNumber = " + int.Parse(pnr));
			if (vEmployees.Length == 0)
			{
				return vList;
			}
			Dictionary<string, EERelative> vLatest = new Dictionary<string, EERelative>();
			foreach (EERelative vRelative in Query("ObjectID = '" + vEmployees[0]["ObjectID"] + "' AND EffectiveUntil IS NULL", "ValidFrom"))
			{
				if (vRelative.mValidFrom.ToDateTime() <= endDate)
				{
					vLatest[vRelative.mRelativeKey] = vRelative;
				}
			}
			foreach (EERelative vRelative in vLatest.Values)
			{
				EERelative vCopy = new EERelative();
				vCopy.mTP = new RelativeTP(vRelative.mTP);
				vCopy.mValidFrom = new VDate(vRelative.mValidFrom);
				vCopy.mValidUntil = new VDate(vRelative.mValidUntil);
				vList.Add(vCopy);
			}
			return vList;
		}

		private string Insert(VDate validFrom, VDate validUntil, RelativeTP values)
		{
			DataRow vRow = Versions().NewRow();
			vRow["VersionID"] = BosDatabase.NewObjectID();
			vRow["RelativeKey"] = mRelativeKey;
			vRow["ObjectID"] = mObjectID;
			vRow["ValidFrom"] = validFrom.ToDb();
			vRow["ValidUntil"] = validUntil.ToDb();
			vRow["EffectiveFrom"] = DateTime.Today;
			values.Write(vRow);
			Versions().Rows.Add(vRow);
			return (string)vRow["VersionID"];
		}

		// Records the values: a new relative gets its first version. A changed one closes the version recorded so
		// far and records the versions that hold from now on: the old values until the day before its "gültig ab"
		// day, the new ones from that day.
		public void Commit()
		{
			if (string.IsNullOrEmpty(mObjectID))
			{
				mObjectID = mRoot.GetEmployeeShort().GetOidEmployee();
			}
			if (string.IsNullOrEmpty(mObjectID))
			{
				throw new VException("PersonnelBosEE", "Der Familienangehörige hat keinen Mitarbeiter.", 2);
			}
			if (mValidFrom.IsEmpty())
			{
				throw new VException("PersonnelBosEE", "Eingabe gültig ab fehlt", 3);
			}
			if (IsNew())
			{
				mRelativeKey = BosDatabase.NewObjectID();
			}
			else
			{
				DataRow vOld = Versions().Select("VersionID = '" + mVersionID + "'")[0];
				vOld["EffectiveUntil"] = DateTime.Today;
				VDate vOldFrom = VDate.FromDb(vOld["ValidFrom"]);
				if (vOldFrom.op_LessThan(mValidFrom))
				{
					Insert(vOldFrom, mValidFrom.AddDay(-1), new RelativeTP(vOld));
				}
			}
			mVersionID = Insert(mValidFrom, mValidUntil, mTP);
			mEffectiveFrom = new VDate();
			mEffectiveUntil = new VDate(VDate.EMPTYDATE);
			BosDatabase.Commit();
		}

		// Closes the versions recorded now: the relative is no longer listed.
		public void Delete()
		{
			foreach (DataRow vRow in Versions().Select("RelativeKey = '" + mRelativeKey + "' AND EffectiveUntil IS NULL"))
			{
				vRow["EffectiveUntil"] = DateTime.Today;
			}
			BosDatabase.Commit();
		}

		public void Dispose()
		{
		}
	}
}
