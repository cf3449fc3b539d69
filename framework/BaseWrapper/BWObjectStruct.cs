using System;
using System.Data;
using BosServer;

namespace BaseWrapper
{
	// The base of the business objects: a row of their table in the data file, or a new one.
	public class BWObjectStruct : IDisposable
	{
		public string ObjectID { get; protected set; }

		public bool IsNew()
		{
			return string.IsNullOrEmpty(ObjectID);
		}

		protected static DataRow FindRow(string table, string objectId)
		{
			DataRow vRow = objectId == null ? null : BosDatabase.Find(table, objectId);
			if (vRow == null)
			{
				throw new VException("BosServer", "Das Objekt wurde nicht gefunden (" + table + ").", 1);
			}
			return vRow;
		}

		protected static T Get<T>(DataRow row, string column, T empty = default(T))
		{
			return row[column] is DBNull ? empty : (T)row[column];
		}

		public virtual void Delete()
		{
			throw new VException("BosServer", "Das Objekt kann nicht gelöscht werden.", 6);
		}

		public virtual void Dispose()
		{
		}
	}
}
