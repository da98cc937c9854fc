/*
 * Wraps an avatar widget so callers can read or replace the texture of its FBAvatarImage child. It
 * can also show the current user's avatar, or the default avatar when the social manager is not
 * connected.
 */
using Lime;
using Match.Social;

namespace Match.ScreensAndDialogs.SceneElements
{
	class AvatarElement : SceneElement
	{
		public AvatarElement(Widget root) : base(root, "Def")
		{
		}

		private Widget AvatarImage { get { return Root["FBAvatarImage"]; } }

		public ITexture Texture { get { return AvatarImage.Texture; } set { AvatarImage.Texture = value; } }

		public void SetCurrentUserAvatar()
		{
			AvatarImage.Texture = The.SocialManager.IsConnected ? The.SocialDatabase.Me.AvatarTexture : SocialUser.DefaultAvatarTexture;
		}
	}
}
