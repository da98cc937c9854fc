/*
 * Tutorial accent states: default, or explicitly enabled or disabled.
 */
using Lime;
using Yuzu;

namespace Match.Tutorial
{
	public enum Accent
	{
		Default,
		Enabled,
		Disabled,
	}
} // namespace Match.Tutorial
