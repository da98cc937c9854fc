/*
 * Fills a level card's widgets: the gold cost, each reward in GetResource1, GetResource2 and so
 * on, and a layout animation chosen by how many rewards there are.
 */
using Lime;

namespace Match
{
	public class SecondaryLevelCardControl
	{

		public SecondaryLevelCardControl(Widget root, ExtraLevelDesc desc)
		{
			root["PayMoneyTxt"].Text = desc.NeedGold.Localize();
			var rewards = desc.GetRewardResources();
			if (rewards.Count > 0) {
				for (var i = 0; i < rewards.Count; i++) {
					var r = rewards[i];
					var res = root[$"GetResource{i + 1}"];
					res["GetResourceTxt"].Text = r.Value.Localize();
					res.RunAnimation(r.Name);
				}

				// The animation name is the reward count, for example "2". Nothing runs when the
				// level has no rewards.
				root["GetResource"].RunAnimation(rewards.Count.ToString());
			}
		}
	}
}
