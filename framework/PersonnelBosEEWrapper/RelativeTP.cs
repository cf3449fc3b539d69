/*
 * Holds the values of one version of a relative and moves them between a database row and typed
 * fields. The row constructor reads each column: DBNull text becomes an empty string, and int
 * columns become enums. It looks up the display texts of state and nationality by their oids.
 * Write puts the fields back into a row, storing enums as ints and dates through VDate.ToDb.
 * Setters turn null strings into empty ones, and the date accessors wrap each value in a new
 * VDate.
 */
using System;
using System.Data;
using BaseWrapper;
using BosServer;

namespace PersonnelBosEEWrapper
{
	// The values of a relative in one version of its history.
	public class RelativeTP : IDisposable
	{
		private string mSurname = "";
		private string mFirstname = "";
		private DegreeRelationShipEnum mDegreeRelationShip;
		private SexEnum mSex;
		private string mOidState = "";
		private string mState = "";
		private string mOidNationality = "";
		private string mNationality = "";
		private string mTin = "";
		private int mAscendingSequence;
		/// <summary>
		/// Dates start as VDate.EMPTYDATE rather than null, so the copy constructor and Write can
		/// use them without a null check.
		/// </summary>
		private VDate mDateOfBirth = new VDate(VDate.EMPTYDATE);
		private FlagCalculationEnum mFlagCalculation;
		private VDate mCAPaymentUntil = new VDate(VDate.EMPTYDATE);
		private ChildAllowStatusEnum mChildAllowStatus;
		private bool mDoPayment;
		private bool mCACertificate;
		private bool mParentalLeave;
		private string mNotice = "";

		public RelativeTP()
		{
		}

		/// <summary>
		/// tp must not be null. Strings and enums are taken over directly, while both dates get new
		/// VDate instances.
		/// </summary>
		public RelativeTP(RelativeTP tp)
		{
			mSurname = tp.mSurname;
			mFirstname = tp.mFirstname;
			mDegreeRelationShip = tp.mDegreeRelationShip;
			mSex = tp.mSex;
			mOidState = tp.mOidState;
			mState = tp.mState;
			mOidNationality = tp.mOidNationality;
			mNationality = tp.mNationality;
			mTin = tp.mTin;
			mAscendingSequence = tp.mAscendingSequence;
			mDateOfBirth = new VDate(tp.mDateOfBirth);
			mFlagCalculation = tp.mFlagCalculation;
			mCAPaymentUntil = new VDate(tp.mCAPaymentUntil);
			mChildAllowStatus = tp.mChildAllowStatus;
			mDoPayment = tp.mDoPayment;
			mCACertificate = tp.mCACertificate;
			mParentalLeave = tp.mParentalLeave;
			mNotice = tp.mNotice;
		}

		/// <summary>
		/// Returns "" for a DBNull column, so text fields are never null. Any other non-string
		/// value makes the cast throw.
		/// </summary>
		private static string Text(DataRow row, string column)
		{
			return row[column] is DBNull ? "" : (string)row[column];
		}

		/// <summary>
		/// An empty oid skips the lookup, and an oid with no State row gives "", so a dangling oid
		/// still loads.
		/// </summary>
		private static string StateText(string oid, string column)
		{
			DataRow vState = oid == "" ? null : BosDatabase.Find("State", oid);
			return vState == null ? "" : (string)vState[column];
		}

		/// <summary>
		/// Enum and bool columns are cast directly, so a DBNull there throws; only
		/// AscendingSequence maps DBNull to 0. The state's LongDescription and the nationality's
		/// Nationality column both come from the State table, keyed by the two different oids.
		/// </summary>
		internal RelativeTP(DataRow row)
		{
			mSurname = Text(row, "Surname");
			mFirstname = Text(row, "Firstname");
			mDegreeRelationShip = (DegreeRelationShipEnum)(int)row["DegreeRelationShip"];
			mSex = (SexEnum)(int)row["Sex"];
			mOidState = Text(row, "StateOid");
			mState = StateText(mOidState, "LongDescription");
			mOidNationality = Text(row, "NationalityOid");
			mNationality = StateText(mOidNationality, "Nationality");
			mTin = Text(row, "Tin");
			mAscendingSequence = row["AscendingSequence"] is DBNull ? 0 : (int)row["AscendingSequence"];
			mDateOfBirth = VDate.FromDb(row["DateOfBirth"]);
			mFlagCalculation = (FlagCalculationEnum)(int)row["FlagCalculation"];
			mCAPaymentUntil = VDate.FromDb(row["CAPaymentUntil"]);
			mChildAllowStatus = (ChildAllowStatusEnum)(int)row["ChildAllowStatus"];
			mDoPayment = (bool)row["DoPayment"];
			mCACertificate = (bool)row["CACertificate"];
			mParentalLeave = (bool)row["ParentalLeave"];
			mNotice = Text(row, "Notice");
		}

		/// <summary>
		/// The state and nationality texts are not written. The row constructor derives them again
		/// from the oids when the row is read.
		/// </summary>
		internal void Write(DataRow row)
		{
			row["Surname"] = mSurname;
			row["Firstname"] = mFirstname;
			row["DegreeRelationShip"] = (int)mDegreeRelationShip;
			row["Sex"] = (int)mSex;
			row["StateOid"] = mOidState;
			row["NationalityOid"] = mOidNationality;
			row["Tin"] = mTin;
			row["AscendingSequence"] = mAscendingSequence;
			row["DateOfBirth"] = mDateOfBirth.ToDb();
			row["FlagCalculation"] = (int)mFlagCalculation;
			row["CAPaymentUntil"] = mCAPaymentUntil.ToDb();
			row["ChildAllowStatus"] = (int)mChildAllowStatus;
			row["DoPayment"] = mDoPayment;
			row["CACertificate"] = mCACertificate;
			row["ParentalLeave"] = mParentalLeave;
			row["Notice"] = mNotice;
		}

		public string GetSurname() { return mSurname; }
		public void SetSurname(string value) { mSurname = value ?? ""; }
		public string GetFirstname() { return mFirstname; }
		public void SetFirstname(string value) { mFirstname = value ?? ""; }
		public DegreeRelationShipEnum GetDegreeRelationShip() { return mDegreeRelationShip; }
		public void SetDegreeRelationShip(DegreeRelationShipEnum value) { mDegreeRelationShip = value; }
		public SexEnum GetSex() { return mSex; }
		public void SetSex(SexEnum value) { mSex = value; }
		public string GetState() { return mState; }
		public string GetOidState() { return mOidState; }
		/// <summary>
		/// Oid and text are set as a pair, but only the oid reaches Write. After a reload, the text
		/// comes from the oid's State row instead of the value given here.
		/// </summary>
		public void SetState(string oid, string text) { mOidState = oid ?? ""; mState = text ?? ""; }
		public string GetNationality() { return mNationality; }
		public string GetOidNationality() { return mOidNationality; }
		public void SetNationality(string oid, string text) { mOidNationality = oid ?? ""; mNationality = text ?? ""; }
		public string GetTin() { return mTin; }
		public void SetTin(string value) { mTin = value ?? ""; }
		public int GetAscendingSequence() { return mAscendingSequence; }
		public void SetAscendingSequence(int value) { mAscendingSequence = value; }
		/// <summary>
		/// Returns a new VDate around the stored date, not the field itself.
		/// </summary>
		public VDate GetDateOfBirth() { return new VDate(mDateOfBirth); }
		public void SetDateOfBirth(VDate value) { mDateOfBirth = new VDate(value); }
		public FlagCalculationEnum GetFlagCalculationEnum() { return mFlagCalculation; }
		public void SetFlagCalculationEnum(FlagCalculationEnum value) { mFlagCalculation = value; }
		public VDate GetCAPaymentUntil() { return new VDate(mCAPaymentUntil); }
		public void SetCAPaymentUntil(VDate value) { mCAPaymentUntil = new VDate(value); }
		public ChildAllowStatusEnum GetChildAllowStatusEnum() { return mChildAllowStatus; }
		public void SetChildAllowStatus(ChildAllowStatusEnum value) { mChildAllowStatus = value; }
		public bool GetDoPayment() { return mDoPayment; }
		public void SetDoPayment(bool value) { mDoPayment = value; }
		public bool GetCACertificate() { return mCACertificate; }
		public void SetCACertificate(bool value) { mCACertificate = value; }
		public bool GetParentalLeave() { return mParentalLeave; }
		public void SetParentalLeave(bool value) { mParentalLeave = value; }
		public string GetNotice() { return mNotice; }
		public void SetNotice(string value) { mNotice = value ?? ""; }

		public void Dispose()
		{
		}
	}
}
