/*
 * Destinations a recipe can be shared to: Facebook, Twitter, mail or WhatsApp.
 */
namespace Match.SocialManager.Sharing
{
	public enum SharingTarget
	{
		Facebook,
		Twitter,
		Mail,
		WhatsApp,
	}
}
