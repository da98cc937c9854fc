/*
 * Unlock condition that holds once the wrapped city reports completion, taking its goal message
 * from that city.
 */
namespace Match.Avatars.UnlockConditions
{
	internal class CompleteCity : IUnlockCondition
	{
		private City city;

		public CompleteCity(City city)
		{
			this.city = city;
		}

		public bool IsSatisfied
		{
			get { return city.IsCompleted(); }
		}

		public string Goal
		{
			get { return city.CompleteToUnlockAvatarMessage(); }
		}

		public string Tag
		{
			get { return "Locked"; }
		}

	}
}
