/*
 * Reads special reserve types from the SpecialReserveType table, either one by ID or all of a
 * company sorted by code. When null, Release falls back to ReleaseByYears (0) and ReleaseInYears
 * to 0. Any other stored integer is cast to the enum as it is. A company without types gives an
 * empty list rather than an exception.
 */
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace AssetAccountingWrapper
{
	public class SpecialReserveType : BWObjectStruct
	{
		internal SpecialReserveType(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Code = (string)row["Code"];
			LocalizedName = (string)row["Name"];
			Release = (SpecReserveReleaseEnum)Get(row, "Release", 0);
			ReleaseInYears = Get(row, "ReleaseInYears", 0);
		}

		public string Code { get; }
		public string LocalizedName { get; }
		public SpecReserveReleaseEnum Release { get; }
		public int ReleaseInYears { get; }

		public static SpecialReserveType Get(string oid)
		{
			return new SpecialReserveType(FindRow("SpecialReserveType", oid));
		}

		public static List<SpecialReserveType> GetSpecialReserveTypes(string companyOid)
		{
			List<SpecialReserveType> vList = new List<SpecialReserveType>();
			foreach (DataRow vRow in BosDatabase.Table("SpecialReserveType").Select("CompanyOid = '" + companyOid + "'", "Code"))
			{
				vList.Add(new SpecialReserveType(vRow));
			}
			return vList;
		}
	}
}
