/*
 * Reads one row of the DsbdDbpa table, the block a Dsbd record finds by its ObjectID, as text
 * getters. Each getter returns "" for a missing row or a null value, so an absent block reads as
 * all-empty fields.
 */
using System.Data;
using BaseWrapper;

namespace PReportsWrapper
{
	// The DBPA block of the DSBD record of a message.
	public class DsbdDbpa : ERRecord
	{
		/// <summary>
		/// Shares the row of the given block; a null argument gives a block without a row.
		/// </summary>
		public DsbdDbpa(DsbdDbpa record) : base(record)
		{
		}

		internal DsbdDbpa(DataRow row) : base(row)
		{
		}

		public string GetKennung() { return Text("Kennung"); }
		public string GetName1() { return Text("Name1"); }
		public string GetName2() { return Text("Name2"); }
		public string GetName3() { return Text("Name3"); }
		public string GetPostleitzahl() { return Text("Postleitzahl"); }
		public string GetOrt() { return Text("Ort"); }
		public string GetStrasse() { return Text("Strasse"); }
		public string GetHausnummer() { return Text("Hausnummer"); }
		public string GetPlzpostfach() { return Text("Plzpostfach"); }
		public string GetPostfach() { return Text("Postfach"); }
		public string GetLaenderkennzeichen() { return Text("Laenderkennzeichen"); }
		public string GetKennzloeschenpost() { return Text("Kennzloeschenpost"); }
		public string GetArtpostanschrift() { return Text("Artpostanschrift"); }
	}
}
