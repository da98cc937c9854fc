/*
 * Marks whether a passport transition stamp records an arrival or a departure.
 */
namespace Match.Passport
{
	internal enum TransitionStampType
	{
		Arrival,
		Departure,
	}
}
