/*
 * Thirteen scenario codes with explicit consecutive values from 0 to 12.
 */
namespace Match
{
	public enum LiverScenario
	{
		EW    = 0,
		HW    = 1,
		HWE   = 2,
		HWS   = 3,
		HWSE  = 4,
		CW    = 5,
		CWE   = 6,
		CWS   = 7,
		CWSE  = 8,
		ML    = 9,
		MLE   = 10,
		MLS   = 11,
		MLSE  = 12,
	}
} // namespace Match
