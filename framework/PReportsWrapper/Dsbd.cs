/*
 * Exposes one row of the Dsbd table through typed getters built on the ERRecord helpers. It also
 * reaches its one optional block, DsbdDbpa, which is stored in its own table under the same
 * ObjectID. An ERAdvice of type DSBD supplies the row; wrapping a missing row is allowed, and then
 * every text getter returns "".
 */
using System.Data;
using BaseWrapper;

namespace PReportsWrapper
{
	// The DSBD record (Datensatz Betriebsdatenpflege) of a message.
	public class Dsbd : ERRecord
	{
		public Dsbd(Dsbd record) : base(record)
		{
		}

		internal Dsbd(DataRow row) : base(row)
		{
		}

		public string GetKennung() { return Text("Kennung"); }
		public string GetVerfahren() { return Text("Verfahren"); }
		public string GetVersionsnr() { return Text("Versionsnr"); }
		public string GetBbnrabsender() { return Text("Bbnrabsender"); }
		public string GetBbnrempfaenger() { return Text("Bbnrempfaenger"); }
		/// <summary>
		/// The creation date is read as raw text, while Datumereignis below goes through VDate.
		/// </summary>
		public string GetDatumerstellung() { return Text("Datumerstellung"); }
		public string GetBbnrbeschbetrieb() { return Text("Bbnrbeschbetrieb"); }
		/// <summary>
		/// Read via VDate.FromDb of the column value, or of null when there is no row.
		/// </summary>
		public VDate GetDatumereignis() { return Date("Datumereignis"); }
		public string GetBbnrabrstelle() { return Text("Bbnrabrstelle"); }
		public string GetName1() { return Text("Name1"); }
		public string GetName2() { return Text("Name2"); }
		public string GetName3() { return Text("Name3"); }
		public string GetPostleitzahl() { return Text("Postleitzahl"); }
		public string GetOrt() { return Text("Ort"); }
		public string GetStrasse() { return Text("Strasse"); }
		public string GetHausnummer() { return Text("Hausnummer"); }
		public string GetKennzBeendigung() { return Text("KennzBeendigung"); }
		public string GetAnredeansprecher() { return Text("Anredeansprecher"); }
		public string GetNameansprecher() { return Text("Nameansprecher"); }
		public string GetTelnransprecher() { return Text("Telnransprecher"); }
		public string GetFaxansprecher() { return Text("Faxansprecher"); }
		public string GetEmailansprecher() { return Text("Emailansprecher"); }
		public string GetAzverursacher() { return Text("Azverursacher"); }
		public string GetDatensatzid() { return Text("Datensatzid"); }
		public string GetKennzname() { return Text("Kennzname"); }
		public string GetKennzanschrift() { return Text("Kennzanschrift"); }
		public string GetKennzansprech() { return Text("Kennzansprech"); }
		public string GetProdid() { return Text("Prodid"); }
		public string GetModid() { return Text("Modid"); }
		public string GetMmabwanschrift() { return Text("Mmabwanschrift"); }
		public string GetAbgabegrund() { return Text("Abgabegrund"); }
		public string GetRechtsform() { return Text("Rechtsform"); }
		public string GetRechtsformergae() { return Text("Rechtsformergae"); }

		/// <summary>
		/// Has and Get each perform their own lookup. Get wraps null when the block is absent, and
		/// that DsbdDbpa then returns "" from every getter, so test Has first when an absent block
		/// must be told apart from empty fields.
		/// </summary>
		public bool HasDsbdDbpa() { return Block("DsbdDbpa") != null; }
		public DsbdDbpa GetDsbdDbpa() { return new DsbdDbpa(Block("DsbdDbpa")); }
	}
}
