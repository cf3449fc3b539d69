/*
 * Gives each ListDisplayOfEmployeeEnum value its display text for a selection list: not withdrawn,
 * all, or withdrawn.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class ListDisplayOfEmployeeEnumStringList : VEnumStringList<ListDisplayOfEmployeeEnum>
	{
		public ListDisplayOfEmployeeEnumStringList()
		{
			Add(ListDisplayOfEmployeeEnum.OPEN, "nicht ausgetretene");
			Add(ListDisplayOfEmployeeEnum.ALL, "alle");
			Add(ListDisplayOfEmployeeEnum.WITHDRAWN, "ausgetretene");
		}
	}
}
