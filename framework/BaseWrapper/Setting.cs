/*
 * Reads and writes user settings as rows of user, area, section, ident and value in the Setting
 * table. Save replaces each setting's row by deleting the matching rows and adding a new one, then
 * commits once at the end. GetSettings returns every row of one user and area.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BosServer;

namespace BaseWrapper
{
	// A user's setting, stored in the data file per user and area.
	public class Setting : IDisposable
	{
		private string mSection;
		private string mIdent;
		private string mValue;

		public void SetSection(string section) { mSection = section; }
		public void SetIdent(string ident) { mIdent = ident; }
		public void SetValue(string value) { mValue = value; }
		public string GetSection() { return mSection; }
		public string GetIdent() { return mIdent; }
		public string GetValue() { return mValue; }

		public static void Save(List<Setting> settings, string user, string area)
		{
			DataTable vTable = BosDatabase.Table("Setting");
			foreach (Setting vSetting in settings)
			{
				// Scans the whole table for every setting. Select leaves out rows already deleted,
				// so an earlier setting's deletions are not read again, and duplicates in the list
				// leave only the last one's value.
				foreach (DataRow vRow in vTable.Select())
				{
					if ((string)vRow["UserID"] == user && (string)vRow["Area"] == area && (string)vRow["Section"] == vSetting.mSection && (string)vRow["Ident"] == vSetting.mIdent)
					{
						vRow.Delete();
					}
				}
				// Rows.Add fills the columns by position, so the table's columns must be in the
				// order user, area, section, ident, value.
				vTable.Rows.Add(user, area, vSetting.mSection, vSetting.mIdent, vSetting.mValue);
			}
			BosDatabase.Commit();
		}

		public static List<Setting> GetSettings(string user, string area)
		{
			List<Setting> vList = new List<Setting>();
			foreach (DataRow vRow in BosDatabase.Table("Setting").Rows)
			{
				if ((string)vRow["UserID"] == user && (string)vRow["Area"] == area)
				{
					vList.Add(new Setting { mSection = (string)vRow["Section"], mIdent = (string)vRow["Ident"], mValue = (string)vRow["Value"] });
				}
			}
			return vList;
		}

		public void Dispose()
		{
		}
	}
}
