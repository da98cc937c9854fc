/*
 * Social request kinds, each tagged with a SocialRequest attribute holding a request key and a
 * message template; the fixed coin gifts also pass the amount that fills the template's {0}.
 */
using Yuzu;

namespace Match.Social
{
	public enum SocialRequestType
	{
		[SocialRequest("invite_friend", "[]Come Play Let's Cook with me!")]
		Invite,
		[SocialRequest("send_life", "[3]Here is a free life from me.")]
		SendLife,
		[SocialRequest("request_life", "[4]I'm out of lives, can you send me some?")]
		AskForLife,
		[SocialRequest("send_coins_10", "[]Here's {0} more coins!", 10)]
		Send10Coin,
		[SocialRequest("send_coins_50", "[]Here's {0} more coins!", 50)]
		Send50Coins,
		[SocialRequest("send_coins_100", "[]Here's {0} more coins!", 100)]
		Send100Coins,
		[SocialRequest("send_coins_300", "[]Here's {0} more coins!", 300)]
		Send300Coins,
		[SocialRequest("send_coins_500", "[]Here's {0} more coins!", 500)]
		Send500Coins,
		/// <summary>
		/// Unlike the fixed coin gifts above, this member passes no amount to the attribute.
		/// </summary>
		[SocialRequest("send_coins_config", "[]Here's {0} more coins!")]
		SendConfigCoins,
		[SocialRequest("request_money", "[10]I'm out of funds. Send me some coins.")]
		AskForCoins,
	} // enum SocialRequestType
} // namespace Match.Social
