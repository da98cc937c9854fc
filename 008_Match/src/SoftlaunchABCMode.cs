/*
 * Three soft-launch test modes: full scale, help only, or disabled.
 */
using Lime;
using Yuzu;

namespace Match
{
	public enum SoftlaunchABCMode
	{
		FullScale,
		HelpOnly,
		Disabled,
	}
}
