using System;

namespace PersonnelBosEEWrapper
{
	// A step of the employee module's entry or change workflow for one employment; for an employee copy it
	// names the copied employee and the end date of what is copied.
	public class PWorkflow
	{
		private readonly EEMaster mEmployment;
		private readonly bool mEntry;

		public PWorkflow(EEMaster employment, bool entry)
		{
			mEmployment = employment;
			mEntry = entry;
		}

		public PWorkflow(EEMaster employment, string copyPnr, DateTime copyEndDate) : this(employment, true)
		{
			IsEmployeeCopy = true;
			CopyPnr = copyPnr;
			CopyEndDate = copyEndDate;
		}

		public bool IsEmployeeCopy { get; }
		public string CopyPnr { get; }
		public DateTime CopyEndDate { get; }

		public bool IsEntry()
		{
			return mEntry;
		}

		public EEMaster GetEmployment()
		{
			return mEmployment;
		}
	}
}
