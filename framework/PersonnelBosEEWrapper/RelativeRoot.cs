using System;

namespace PersonnelBosEEWrapper
{
	// The time-independent part of a relative: the employee it belongs to.
	public class RelativeRoot : IDisposable
	{
		private readonly EmployeeShort mEmployeeShort = new EmployeeShort();

		public RelativeRoot()
		{
		}

		public RelativeRoot(RelativeRoot root)
		{
			mEmployeeShort.Assign(root?.mEmployeeShort);
		}

		public EmployeeShort GetEmployeeShort()
		{
			return mEmployeeShort;
		}

		public void SetEmployeeShort(EmployeeShort employee)
		{
			mEmployeeShort.Assign(employee);
		}

		public void Dispose()
		{
		}
	}
}
