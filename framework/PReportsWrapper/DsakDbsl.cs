/*
 * Reads one row of the DsakDbsl table, stored under the ObjectID of its Dsak record. Text getters
 * give "" when the row or the value is missing, and Dtga goes through VDate.FromDb.
 */
using System.Data;
using BaseWrapper;

namespace PReportsWrapper
{
	// The DBSL block of the DSAK record of a message.
	public class DsakDbsl : ERRecord
	{
		public DsakDbsl(DsakDbsl record) : base(record)
		{
		}

		internal DsakDbsl(DataRow row) : base(row)
		{
		}

		public string GetKennung() { return Text("Kennung"); }
		public VDate GetDtga() { return Date("Dtga"); }
		public string GetGlaeubigerid() { return Text("Glaeubigerid"); }
		public string GetKtih() { return Text("Ktih"); }
		public string GetPlz() { return Text("Plz"); }
		public string GetOrt() { return Text("Ort"); }
		public string GetStr() { return Text("Str"); }
		public string GetHausnr() { return Text("Hausnr"); }
		public string GetIban() { return Text("Iban"); }
	}
}
