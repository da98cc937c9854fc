using Lime;

namespace Match
{
	/// <summary>
	/// The tasks a dialog runs for itself; they advance when the dialog calls Update.
	/// </summary>
	public class CoolWorkflow : TaskList
	{
	}
}
