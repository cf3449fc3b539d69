/*
 * Pairs each value of the relative enums with a German display text. There is one VEnumStringList
 * subclass per enum, and each adds its entries in the enum's declaration order.
 */
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	/// <summary>
	/// Covers all four relationship degrees, from spouse to other.
	/// </summary>
	public class DegreeRelationShipEnumStringList : VEnumStringList<DegreeRelationShipEnum>
	{
		public DegreeRelationShipEnumStringList()
		{
			Add(DegreeRelationShipEnum.SPOUSE, "Ehepartner");
			Add(DegreeRelationShipEnum.CHILD, "Kind");
			Add(DegreeRelationShipEnum.PARENT, "Elternteil");
			Add(DegreeRelationShipEnum.OTHER, "Sonstige");
		}
	}

	public class SexEnumStringList : VEnumStringList<SexEnum>
	{
		public SexEnumStringList()
		{
			Add(SexEnum.FEMALE, "weiblich");
			Add(SexEnum.MALE, "männlich");
			Add(SexEnum.DIVERSE, "divers");
		}
	}

	/// <summary>
	/// The texts say whether a relative counts for tax, for social insurance, for both or for
	/// neither.
	/// </summary>
	public class FlagCalculationEnumStringList : VEnumStringList<FlagCalculationEnum>
	{
		public FlagCalculationEnumStringList()
		{
			Add(FlagCalculationEnum.NONE, "keine");
			Add(FlagCalculationEnum.TAX, "Steuer");
			Add(FlagCalculationEnum.SOCIAL_INSURANCE, "Sozialversicherung");
			Add(FlagCalculationEnum.BOTH, "Steuer und SV");
		}
	}

	/// <summary>
	/// Texts for the stages of a child allowance: no application, applied, granted, ended.
	/// </summary>
	public class ChildAllowStatusEnumStringList : VEnumStringList<ChildAllowStatusEnum>
	{
		public ChildAllowStatusEnumStringList()
		{
			Add(ChildAllowStatusEnum.NONE, "kein Antrag");
			Add(ChildAllowStatusEnum.APPLIED, "beantragt");
			Add(ChildAllowStatusEnum.GRANTED, "bewilligt");
			Add(ChildAllowStatusEnum.ENDED, "beendet");
		}
	}
}
