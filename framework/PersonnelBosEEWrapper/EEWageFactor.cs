/*
 * Declares the wage-factor type of the employee module; it has no members.
 */
namespace PersonnelBosEEWrapper
{
	public class EEWageFactor
	{
	}
}
