/*
 * Exposes one row of the Dsak table as typed getters over the ERRecord helpers, which read text
 * columns as "" when the row is missing or the value is null. The record's blocks live in separate
 * tables under the same ObjectID and are found through Block.
 */
using System.Data;
using BaseWrapper;

namespace PReportsWrapper
{
	// The DSAK record (Datensatz Arbeitgeberkonto) of a message.
	public class Dsak : ERRecord
	{
		public Dsak(Dsak record) : base(record)
		{
		}

		internal Dsak(DataRow row) : base(row)
		{
		}

		public string GetKennung() { return Text("Kennung"); }
		public string GetVerfahren() { return Text("Verfahren"); }
		public string GetBbnrabsender() { return Text("Bbnrabsender"); }
		public string GetBbnrempfaenger() { return Text("Bbnrempfaenger"); }
		public string GetVersionsnr() { return Text("Versionsnr"); }
		public string GetEd() { return Text("Ed"); }
		public string GetProdid() { return Text("Prodid"); }
		public string GetModid() { return Text("Modid"); }
		public string GetDatensatzid() { return Text("Datensatzid"); }
		public string GetDatensatzidursprun() { return Text("Datensatzidursprun"); }
		public string GetBbnrvu() { return Text("Bbnrvu"); }
		public string GetAzvu() { return Text("Azvu"); }
		public string GetBbnras() { return Text("Bbnras"); }
		/// <summary>
		/// Int returns 0 both for a missing row and for a null value, so 0 and absent look the
		/// same.
		/// </summary>
		public int GetGd() { return Int("Gd"); }
		public string GetMmgd() { return Text("Mmgd"); }
		public string GetMmko() { return Text("Mmko"); }
		public string GetMmdl() { return Text("Mmdl"); }
		public string GetMmwa() { return Text("Mmwa"); }
		public string GetMmsl() { return Text("Mmsl"); }
		public string GetKennzst() { return Text("Kennzst"); }

		/// <summary>
		/// Each Has and Get call looks the block up anew. Get wraps the lookup result even when it
		/// is null, so callers check Has first; for the block classes shown here, a null row makes
		/// every text getter return "".
		/// </summary>
		public bool HasDsakDbdl() { return Block("DsakDbdl") != null; }
		public DsakDbdl GetDsakDbdl() { return new DsakDbdl(Block("DsakDbdl")); }

		public bool HasDsakDbgd() { return Block("DsakDbgd") != null; }
		public DsakDbgd GetDsakDbgd() { return new DsakDbgd(Block("DsakDbgd")); }

		public bool HasDsakDbko() { return Block("DsakDbko") != null; }
		public DsakDbko GetDsakDbko() { return new DsakDbko(Block("DsakDbko")); }

		public bool HasDsakDbsl() { return Block("DsakDbsl") != null; }
		public DsakDbsl GetDsakDbsl() { return new DsakDbsl(Block("DsakDbsl")); }

		public bool HasDsakDbwu() { return Block("DsakDbwu") != null; }
		public DsakDbwu GetDsakDbwu() { return new DsakDbwu(Block("DsakDbwu")); }
	}
}
