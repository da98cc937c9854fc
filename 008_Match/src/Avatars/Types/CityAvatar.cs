/*
 * City avatar that needs authorization and then city completion; login text shows first while
 * unmet.
 */
using Match.Avatars.UnlockConditions;

namespace Match.Avatars.Types
{
	internal class CityAvatar : Avatar
	{
		public CityAvatar(City city) : base(city.GetAvatarPath())
		{
			// authorization required for city avatars
			unlockConditions.Add(new Authorize());
			unlockConditions.Add(new CompleteCity(city));
		}
	}
}
