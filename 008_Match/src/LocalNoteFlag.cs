/*
 * Flag attached to a local note; NONE, being 0, is the default.
 */
namespace Match
{
	public enum LocalNoteFlag
	{
		NONE,
		HEADS_UP_NOTIFICATION,
		PROMPT_ASK_FOR_LIFE
	}
} // namespace Match
