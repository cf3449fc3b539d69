/*
 * Holds a company's code and name, and GetCompanies lists all Company rows in table order. Copying
 * from null yields an instance with a null ID, which IsNew treats as new. ToString joins code and
 * name with a space, so code C1 and name Main give "C1 Main".
 */
using System.Collections.Generic;
using System.Data;
using BosServer;

namespace BaseWrapper
{
	public class CompanyShort : BWObjectStruct
	{
		public CompanyShort()
		{
		}

		public CompanyShort(CompanyShort company)
		{
			ObjectID = company?.ObjectID;
			Code = company?.Code;
			Name = company?.Name;
		}

		public string Code { get; private set; }
		public string Name { get; private set; }

		public static List<CompanyShort> GetCompanies()
		{
			List<CompanyShort> vList = new List<CompanyShort>();
			foreach (DataRow vRow in BosDatabase.Table("Company").Rows)
			{
				vList.Add(new CompanyShort { ObjectID = (string)vRow["ObjectID"], Code = (string)vRow["Code"], Name = (string)vRow["Name"] });
			}
			return vList;
		}

		public override string ToString()
		{
			return Code + " " + Name;
		}
	}
}
