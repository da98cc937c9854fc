namespace Match.Social
{
	/// <summary>
	/// The gift request that sends a booster or power-up to a friend. None of the request types
	/// carries one, so such a prize can't be gifted: null.
	/// </summary>
	public static class BonusSocialRequests
	{
		public static SocialRequestType? GetSocialRequest(this BoosterType booster)
		{
			return null;
		}

		public static SocialRequestType? GetSocialRequest(this PowerUpType powerUp)
		{
			return null;
		}
	}
}
