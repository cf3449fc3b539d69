// Stand-in for the business-object server, which this program cannot have: a System.Data.DataSet with one
// table per business object, read from the data file at start and written back after each commit.
// The data file is ENTERPRISE_DATA if that is set, else a copy of the seed bos.xml in the user's
// application-data folder.
using System;
using System.Data;
using System.IO;

namespace BosServer
{
	public static class BosDatabase
	{
		private static DataSet sData;

		public static string FilePath
		{
			get
			{
				string vPath = Environment.GetEnvironmentVariable("ENTERPRISE_DATA");
				if (string.IsNullOrEmpty(vPath))
				{
					vPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Enterprise", "bos.xml");
				}
				if (!File.Exists(vPath))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(vPath)));
					File.Copy(SeedPath, vPath);
				}
				return vPath;
			}
		}

		public static string SeedPath
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(BosDatabase).Assembly.Location), "bos.xml"); }
		}

		public static DataSet Data
		{
			get
			{
				if (sData == null)
				{
					DataSet vData = new DataSet("Bos");
					vData.ReadXml(FilePath, XmlReadMode.ReadSchema);
					sData = vData;
				}
				return sData;
			}
		}

		public static DataTable Table(string name)
		{
			DataTable vTable = Data.Tables[name];
			if (vTable == null)
			{
				throw new InvalidOperationException("Keine Tabelle " + name + " in " + FilePath);
			}
			return vTable;
		}

		public static DataRow Find(string table, string objectId)
		{
			foreach (DataRow vRow in Table(table).Rows)
			{
				if (vRow.RowState != DataRowState.Deleted && (string)vRow["ObjectID"] == objectId)
				{
					return vRow;
				}
			}
			return null;
		}

		public static string NewObjectID()
		{
			return Guid.NewGuid().ToString("N");
		}

		// Writes the data back to the data file.
		public static void Commit()
		{
			Data.AcceptChanges();
			Data.WriteXml(FilePath, XmlWriteMode.WriteSchema);
		}

		// Forgets what was read, so the next access reads the data file again.
		public static void Reset()
		{
			sData = null;
		}
	}
}
