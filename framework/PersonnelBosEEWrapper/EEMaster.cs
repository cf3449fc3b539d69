using System;
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace PersonnelBosEEWrapper
{
	// An employee with his employment: the root (key data) and the history (employment data).
	public class EEMaster : IDisposable
	{
		private readonly DataRow mRow;

		internal EEMaster(DataRow row)
		{
			mRow = row;
		}

		public EmployeeShort GetRoot()
		{
			return new EmployeeShort(mRow);
		}

		public EEMasterTP GetHistory()
		{
			return new EEMasterTP(mRow);
		}

		// The start of the employment.
		public VDate GetValidFrom()
		{
			return VDate.FromDb(mRow["EntryDate"]);
		}

		public static EEMaster Get(string oid)
		{
			DataRow vRow = BosDatabase.Find("Employee", oid);
			if (vRow == null)
			{
				throw new VException("PersonnelBosEE", "Der Mitarbeiter ist nicht vorhanden.", 1);
			}
			return new EEMaster(vRow);
		}

		// The employees of the company whose personnel number is the text, or whose name starts with it.
		public static List<EEMaster> GetEmployees(string companyOid, string pnr, string name)
		{
			List<EEMaster> vList = new List<EEMaster>();
			string vName = (name ?? "").Trim().ToUpperInvariant();
			foreach (DataRow vRow in BosDatabase.Table("Employee").Select("CompanyOid = '" + companyOid + "'", "PersonnelNumber"))
			{
				bool vMatch = string.IsNullOrEmpty((pnr ?? "").Trim()) ? ((string)vRow["Surname"]).ToUpperInvariant().StartsWith(vName) : vRow["PersonnelNumber"].ToString() == pnr.Trim();
				if (vMatch)
				{
					vList.Add(new EEMaster(vRow));
				}
			}
			return vList;
		}

		public void Dispose()
		{
		}
	}

	public class EEMasterTP
	{
		private readonly DataRow mRow;

		internal EEMasterTP(DataRow row)
		{
			mRow = row;
		}

		public string GetOidEmployee() { return (string)mRow["ObjectID"]; }
	}
}
