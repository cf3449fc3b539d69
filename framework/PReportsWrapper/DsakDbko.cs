/*
 * Reads one row of the DsakDbko table, the block stored under the ObjectID of its Dsak record, as
 * typed getters. Text columns give "" for a missing row or a null value.
 */
using System.Data;
using BaseWrapper;

namespace PReportsWrapper
{
	// The DBKO block of the DSAK record of a message.
	public class DsakDbko : ERRecord
	{
		/// <summary>
		/// Shares the given block's row, or holds no row when the argument is null.
		/// </summary>
		public DsakDbko(DsakDbko record) : base(record)
		{
		}

		internal DsakDbko(DataRow row) : base(row)
		{
		}

		public string GetKennung() { return Text("Kennung"); }
		public VDate GetDtga() { return Date("Dtga"); }
		public string GetName1() { return Text("Name1"); }
		public string GetName2() { return Text("Name2"); }
		public string GetName3() { return Text("Name3"); }
		public string GetPlz() { return Text("Plz"); }
		public string GetOrt() { return Text("Ort"); }
		public string GetStr() { return Text("Str"); }
		public string GetHausnr() { return Text("Hausnr"); }
		public string GetLdkz() { return Text("Ldkz"); }
		public string GetPostfach() { return Text("Postfach"); }
		public string GetKennzl() { return Text("Kennzl"); }
	}
}
