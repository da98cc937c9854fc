/*
 * Two connection events: Lost is zero and Returned is one.
 */
namespace Match
{
	public enum InternetConnectionState
	{
		Lost,
		Returned
	}
}
