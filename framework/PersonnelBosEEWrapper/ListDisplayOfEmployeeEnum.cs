namespace PersonnelBosEEWrapper
{
	// Which employees a list shows, by their withdrawal on the key date.
	public enum ListDisplayOfEmployeeEnum
	{
		OPEN,
		ALL,
		WITHDRAWN
	}
}
