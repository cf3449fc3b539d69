/*
 * Enumerations that RelativeTP stores and writes as integers, so the member order fixes what saved
 * rows mean.
 */
namespace PersonnelBosEEWrapper
{
	public enum DegreeRelationShipEnum
	{
		SPOUSE,
		CHILD,
		PARENT,
		OTHER
	}

	public enum SexEnum
	{
		FEMALE,
		MALE,
		DIVERSE
	}

	public enum FlagCalculationEnum
	{
		NONE,
		TAX,
		SOCIAL_INSURANCE,
		BOTH
	}

	public enum ChildAllowStatusEnum
	{
		NONE,
		APPLIED,
		GRANTED,
		ENDED
	}
}
