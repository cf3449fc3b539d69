using System;
using System.Data;

namespace PersonnelBosEEWrapper
{
	// The employee fields a list can be narrowed by: department and cost centre (empty: any).
	public class EmployeeExtendedFilter : IDisposable
	{
		public string Department { get; set; } = "";
		public string CostCentre { get; set; } = "";

		internal bool Matches(DataRow employee)
		{
			return (Department == "" || Convert.ToString(employee["Department"]) == Department)
				&& (CostCentre == "" || Convert.ToString(employee["CostCentre"]) == CostCentre);
		}

		public void Dispose()
		{
		}
	}
}
