/*
 * Builds a fixed catalogue of avatars once, in the static constructor, and resolves the player's
 * chosen avatar from its saved path. The catalogue is four groups: the RaveAvatar, the default
 * avatar, fifteen numbered portrait avatars and one avatar per available city. They are enumerated
 * lazily in that order. Path lookup returns the first match in that order, and the current-avatar
 * property falls back to the default whenever the saved path resolves to nothing usable.
 */
using Lime;
using Match.Avatars;
using Match.Avatars.Types;
using System.Collections.Generic;
using System.Linq;

namespace Match
{
	internal static class AvatarLibrary
	{
		public static Avatar RaveAvatar { get; private set; }
		public static List<Avatar> DefaultAvatars { get; private set; }
		public static List<Avatar> AuthorizedAvatars { get; private set; }
		public static List<Avatar> CityAvatars { get; private set; }

		/// <summary>
		/// Re-enumerated on every access, so it reflects the lists as they are at that moment.
		/// </summary>
		public static IEnumerable<Avatar> AllAvatars { get { return EnumerateAvatars(); } }

		private static IEnumerable<Avatar> EnumerateAvatars()
		{
			yield return RaveAvatar;
			foreach (Avatar avatar in DefaultAvatars)
				yield return avatar;
			foreach (Avatar avatar in AuthorizedAvatars)
				yield return avatar;
			foreach (Avatar avatar in CityAvatars)
				yield return avatar;
		}

		public static Avatar GetAvatar(string path)
		{
			// Linear scan where the first match wins, returning null when nothing matches. The
			// default avatar and the first authorized Man avatar share the path ending Man01.
			// DefaultAvatars are enumerated earlier, so that path resolves to the DefaultAvatar
			// instance.
			return AllAvatars.FirstOrDefault(avatar => avatar.Path == path);
		}

		public static Avatar CurrentAvatar
		{
			get
			{
				Avatar avatar = GetAvatar(The.ApplicationData.AvatarPath);
				// Falls back to the default avatar if the saved path matches nothing, or if the
				// match is not available or cannot be displayed, so callers never receive null.
				return (avatar != null && avatar.IsAvailable && avatar.CanBeDisplayed) ? avatar : defaultAvatar;
			}
		}

		private const string DefaultAvatarFolder = "Shell/Avatars/Default/";
		private const int ManAvatarCount = 11;
		private const int GirlAvatarCount = 4;
		/// <summary>
		/// Static field initializers run before the static constructor body, so this instance
		/// already exists when it is placed in DefaultAvatars below.
		/// </summary>
		private static readonly Avatar defaultAvatar = new DefaultAvatar("Shell/Avatars/Default/Man01");

		static AvatarLibrary()
		{
			List<Avatar> authorizedAvatars = new List<Avatar>();
			// Builds Girl01..Girl04, then Man01..Man11, under the default folder; the {0:00}
			// format pads to two digits, so index 7 gives Man07.
			authorizedAvatars.AddRange(Enumerable.Range(1, GirlAvatarCount).Select(index => string.Format("Girl{0:00}", index)).Select(image => DefaultAvatarFolder + image).Select(path => new AuthorizedAvatar(path)));
			authorizedAvatars.AddRange(Enumerable.Range(1, ManAvatarCount).Select(index => string.Format("Man{0:00}", index)).Select(image => DefaultAvatarFolder + image).Select(path => new AuthorizedAvatar(path)));
			AuthorizedAvatars = authorizedAvatars;

			// One CityAvatar per entry of CityTools.AvailableCities, in that order.
			CityAvatars = CityTools.AvailableCities.Select(city => new CityAvatar(city)).ToList<Avatar>();
			DefaultAvatars = new List<Avatar>() { defaultAvatar };
			RaveAvatar = new RaveAvatar();
		}
	}
}
