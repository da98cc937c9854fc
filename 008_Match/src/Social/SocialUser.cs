/*
 * One social user, stored in the database cache. Avatar image bytes are decoded into a texture
 * only when first asked for, and the default icon is used when there are no bytes or they fail to
 * decode. Game progress is serialized through a property that moves older saved revisions to the
 * current one.
 */
using System;
using System.Linq;
using Lime;
using Exception = System.Exception;
using Match.Testing;
using Yuzu;

namespace Match.Social
{
	public class SocialUser
	{
		[YuzuMember]
		public string Id;

		[YuzuMember]
		public string Name;

		[YuzuMember]
		public byte[] AvatarBitmap;

		[YuzuMember]
		public DateTime AvatarTimestamp;

		/// <summary>
		/// This field has no attribute of its own. It is saved and loaded under the "GameProgress"
		/// key through GameProgressForMigration.
		/// </summary>
		public GameProgress GameProgress;
		
		[YuzuMember]
		public DateTime GameProgressTimestamp;

		[YuzuMember]
		public string Email;

		[YuzuMember]
		public string PictureURL;

		[YuzuMember]
		public string RaveId;

		[YuzuMember]
		public bool IsRegisteredForMessaging;

		[YuzuMember("GameProgress")]
		public GameProgressBase GameProgressForMigration
		{
			get { return GameProgress; }
			set { GameProgress = value?.MigrateToActualRevision(); }
		}

		public ITexture AvatarTexture { get { return GetAvatarTexture(); } }
		/// <summary>
		/// This is true as soon as bytes are present, even before they have been decoded.
		/// </summary>
		public bool AvatarTextureLoaded { get { return avatarTexture != null || AvatarBitmap != null; } }
		public string ShortName
		{
			get
			{
				return !string.IsNullOrWhiteSpace(Name) ? Name.Split(' ').FirstOrDefault() : null;
			}
		}

		public const string HelperId = "@Helper";
		private static ITexture defaultAvatarTexture;
		private ITexture avatarTexture;

		public static ITexture DefaultAvatarTexture
		{
			get
			{
				return defaultAvatarTexture ?? (defaultAvatarTexture = new SerializableTexture("Shell/Icons/SocialTMPAvatar"));
			}
		}

		/// <summary>
		/// A failed decode also clears AvatarBitmap, so the bad bytes aren't retried and the
		/// default icon is shown.
		/// </summary>
		private ITexture GetAvatarTexture()
		{
			if (avatarTexture == null && AvatarBitmap != null) {
				avatarTexture = new Texture2D();
				try {
					((Texture2D)avatarTexture).LoadImage(AvatarBitmap);
				} catch (Exception e) {
					Logger.Write("Error while loading avatar texture: {0}", e.Message);
					avatarTexture = null;
					AvatarBitmap = null;
				}
			}
			return avatarTexture ?? DefaultAvatarTexture;
		}

		/// <summary>
		/// Reloads the current bytes into the existing texture, for use after a new avatar has been
		/// downloaded.
		/// </summary>
		public void InvalidateAvatarTexture()
		{
			if (AvatarBitmap != null) {
				if (avatarTexture == null) {
					avatarTexture = new Texture2D();
				}
				try {
					((Texture2D)avatarTexture).LoadImage(AvatarBitmap);
				} catch (Exception e) {
					Logger.Write("Error while loading avatar texture: {0}", e.Message);
					avatarTexture = null;
					AvatarBitmap = null;
				}
			}
		}

		public static SocialUser CreateHelper()
		{
			return new SocialUser() {
				Id = HelperId,
				avatarTexture = new SerializableTexture("Shell/Chars/Host/AvatarSmall"),
				Name = "[27]Secretary".Localize()
			};
		}

		public static SocialUser CreateFake(int id)
		{
			return new SocialUser()
			{
				Id = "@Fake" + (id + 1),
				avatarTexture = new SerializableTexture(string.Format("Shell/Icons/FakeFriends/Avatar{0:00}", id % 5 + 1)),
				Name = string.Format("[27]Fake{0}", id).Localize(),
				GameProgress = new GameProgress()
			};
		}
	}
}
