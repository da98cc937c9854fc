using Match.Avatars.UnlockConditions;
using Lime;

namespace Match.Avatars.Types
{
	/// <summary>
	/// avatar loaded from remote service, very special case (non serializable network data should be loaded all the time for this
	/// avatar), non serializable;
	/// </summary>
	internal class RaveAvatar : Avatar
	{
		private Authorize authorizeCondition;

		/// <summary>
		/// No stored texture; Texture is read live from the social profile instead.
		/// </summary>
		public RaveAvatar() : base((ITexture) null)
		{
			authorizeCondition = new Authorize();
			unlockConditions.Add(authorizeCondition);
		}

		public override ITexture Texture
		{
			get
			{
				// Fetched on every access, so it follows the current profile.
				return The.SocialDatabase.Me.AvatarTexture;
			}
		}

		/// <summary>
		/// Hidden entirely, not just locked, until the player is authorized.
		/// </summary>
		public override bool CanBeDisplayed
		{
			get { return authorizeCondition.IsSatisfied; }
		}
	}
}
