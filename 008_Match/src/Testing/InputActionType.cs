/*
 * State of an input in a test action: unaltered, pressed or released.
 */
using Lime;
using Yuzu;

namespace Match.Testing
{
	public enum InputActionType
	{
		Unaltered,
		Press,
		Release,
	}
} // namespace Match.Testing
