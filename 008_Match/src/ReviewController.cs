/*
 * Request has an empty body, so calling it has no effect.
 */
namespace Match
{
	public static class ReviewController
	{
		public static void Request()
		{
		}
	}
}
