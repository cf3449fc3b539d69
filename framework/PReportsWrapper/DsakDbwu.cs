using System.Data;
using BaseWrapper;

namespace PReportsWrapper
{
	// The DBWU block of the DSAK record of a message.
	public class DsakDbwu : ERRecord
	{
		public DsakDbwu(DsakDbwu record) : base(record)
		{
		}

		internal DsakDbwu(DataRow row) : base(row)
		{
		}

		public string GetKennung() { return Text("Kennung"); }
		public string GetTeme() { return Text("Teme"); }
		public VDate GetDtga() { return Date("Dtga"); }
		public VFixed GetEsatz() { return Fixed("Esatz"); }
	}
}
