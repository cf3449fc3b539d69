/*
 * A read-only view of one row of the DsakDbgd table, the block found under the ObjectID of its
 * Dsak record. Text getters give "" for a missing row or a null value, and Dtga is read through
 * VDate.FromDb.
 */
using System.Data;
using BaseWrapper;

namespace PReportsWrapper
{
	// The DBGD block of the DSAK record of a message.
	public class DsakDbgd : ERRecord
	{
		/// <summary>
		/// Shares the row of the given block; a null block yields one with no row.
		/// </summary>
		public DsakDbgd(DsakDbgd record) : base(record)
		{
		}

		internal DsakDbgd(DataRow row) : base(row)
		{
		}

		public string GetKennung() { return Text("Kennung"); }
		public VDate GetDtga() { return Date("Dtga"); }
		public string GetNameap() { return Text("Nameap"); }
		public string GetTelap() { return Text("Telap"); }
		public string GetEmailap() { return Text("Emailap"); }
		public string GetName1() { return Text("Name1"); }
		public string GetName2() { return Text("Name2"); }
		public string GetName3() { return Text("Name3"); }
		public string GetPlz() { return Text("Plz"); }
		public string GetOrt() { return Text("Ort"); }
		public string GetStr() { return Text("Str"); }
		public string GetHausnr() { return Text("Hausnr"); }
	}
}
