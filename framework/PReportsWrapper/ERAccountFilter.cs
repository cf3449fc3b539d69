/*
 * Holds the criteria for a list of employer-account messages: sender, company number, message
 * type, health fund, creation period and state. The setters store their values without checks.
 */
using BaseWrapper;

namespace PReportsWrapper
{
	public class ERAccountFilter
	{
		private string mDeuvSenderOid;
		private string mBbnr;
		/// <summary>
		/// Defaults to DSBD, the enum's 0 value, until set.
		/// </summary>
		private ERMessageType mType;
		private string mHealthFundOid;
		/// <summary>
		/// Both creation dates start empty. The setters store a new VDate built from the argument,
		/// while the getters hand out the stored object itself; the state may be null.
		/// </summary>
		private VDate mCreatedFrom = new VDate(VDate.EMPTYDATE);
		private VDate mCreatedUntil = new VDate(VDate.EMPTYDATE);
		private ERAdviceState? mState;

		public void SetDeuvSenderOid(string oid) { mDeuvSenderOid = oid; }
		public string GetDeuvSenderOid() { return mDeuvSenderOid; }
		public void SetBbnr(string bbnr) { mBbnr = bbnr; }
		public string GetBbnr() { return mBbnr; }
		public void SetRecordType(ERMessageType type) { mType = type; }
		public ERMessageType GetRecordType() { return mType; }
		public void SetHealthFundOid(string oid) { mHealthFundOid = oid; }
		public string GetHealthFundOid() { return mHealthFundOid; }
		public void SetCreatedFrom(VDate date) { mCreatedFrom = new VDate(date); }
		public VDate GetCreatedFrom() { return mCreatedFrom; }
		public void SetCreatedUntil(VDate date) { mCreatedUntil = new VDate(date); }
		public VDate GetCreatedUntil() { return mCreatedUntil; }
		public void SetState(ERAdviceState? state) { mState = state; }
		public ERAdviceState? GetState() { return mState; }
	}
}
