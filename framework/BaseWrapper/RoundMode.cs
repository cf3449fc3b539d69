/*
 * Two rounding modes, ROUND_NEAR and ROUND_DIV, for callers to choose between.
 */
namespace BaseWrapper
{
	public enum RoundMode
	{
		ROUND_NEAR,
		ROUND_DIV
	}
}
