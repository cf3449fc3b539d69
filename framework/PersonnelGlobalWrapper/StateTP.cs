/*
 * Fixed carrier of a state's oid, long description and nationality, as State.GetHistory reads them
 * from its row.
 */
namespace PersonnelGlobalWrapper
{
	public class StateTP
	{
		private readonly string mOid;
		private readonly string mLongDescription;
		private readonly string mNationality;

		public StateTP(string oid, string longDescription, string nationality)
		{
			mOid = oid;
			mLongDescription = longDescription;
			mNationality = nationality;
		}

		public string GetOidState() { return mOid; }
		public string GetLongDescription() { return mLongDescription; }
		public string GetNationality() { return mNationality; }
	}
}
