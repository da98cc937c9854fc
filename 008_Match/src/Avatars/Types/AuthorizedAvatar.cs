using Match.Avatars.UnlockConditions;

namespace Match.Avatars.Types
{
	/// <summary>
	/// local avatar, but acceptable for social access only (for correct work)
	/// </summary>
	internal class AuthorizedAvatar : Avatar
	{

		/// <summary>
		/// Usable only while the player is logged in to the social service.
		/// </summary>
		public AuthorizedAvatar(string path) : base(path)
		{
			unlockConditions.Add(new Authorize());
		}

	}
}
