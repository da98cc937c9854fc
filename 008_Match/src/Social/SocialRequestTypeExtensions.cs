/*
 * Reads the metadata attached to each SocialRequestType member through reflection and builds its
 * Id, resource amount, localized message and coin amount from it. A member without the attribute
 * gives null or 0 instead of failing.
 */
using Lime;

namespace Match.Social
{
	public static class SocialRequestTypeExtensions
	{
		public static SocialRequestAttribute GetAttribute (this SocialRequestType value)
		{
			var memberInfo = value.GetType().GetField(value.ToString());
			var attributes = memberInfo.GetCustomAttributes(typeof(SocialRequestAttribute), false) as SocialRequestAttribute[];
			if (attributes.Length == 0) {
				return null;
			}
			return attributes[0];
		}

		public static string GetId(this SocialRequestType value)
		{
			var attribute = GetAttribute(value);
			if (attribute == null) {
				return null;
			}
			return attribute.Id;
		}

		public static int GetAdjustedResourceValue(this SocialRequestType value)
		{
			var attribute = GetAttribute(value);
			if (attribute == null) {
				return 0;
			}
			return attribute.GetAdjustedResourceValue();
		}

		/// <summary>
		/// A positive adjusted amount is put into the message. SendConfigCoins takes its amount
		/// from config instead, and any other type gets the message with no argument.
		/// </summary>
		public static string GetMessage(this SocialRequestType value)
		{
			var attribute = GetAttribute(value);
			if (attribute != null) {
				var amount = GetAdjustedResourceValue(value);
				if (amount > 0) {
					return attribute.Message.Localize(amount.Localize());
				} else if (value == SocialRequestType.SendConfigCoins) {
					return attribute.Message.Localize(The.Config.SendCoins);
				} else {
					return attribute.Message.Localize();
				}
			}
			return null;
		}

		/// <summary>
		/// The amounts here are fixed per type and don't come from the attribute, apart from
		/// SendConfigCoins, which reads config.
		/// </summary>
		public static int GetCoinsAmount(this SocialRequestType req)
		{
			switch (req)
			{
				case SocialRequestType.Send10Coin:    return 10;
				case SocialRequestType.Send50Coins:   return 50;
				case SocialRequestType.Send100Coins:  return 100;
				case SocialRequestType.Send300Coins:  return 300;
				case SocialRequestType.Send500Coins:  return 500;
				case SocialRequestType.SendConfigCoins:  return The.Config.SendCoins;
				default:                              return 0;
			}
		}
	}
}
