/*
 * New progress choices: start fresh, adopt the guest's progress, or copy the current one.
 */
namespace Match
{
	public enum NewProgressAction
	{
		MakeFresh,
		AdoptGuest,
		CopyCurrent,
	}
}
