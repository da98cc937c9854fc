/*
 * Sets a star widget's animation time from city completion data, interpolating between paired
 * markers by the progress toward the next star.
 */
using System;
using Lime;
using Match.Passport;
using Match.ScreensAndDialogs;

namespace Match.Source.ScreensAndDialogs.SceneElements {
	internal class Stars {
		private readonly Widget root;

		public Stars(Widget root) {
			this.root = root;
		}

		public void Fill(CityCompletionData data) {
			// Maps amount onto the span between two marker times; e.g. only FirstStar with
			// TotalPercent 1.5 gives amount 0.5, halfway from TwoStarsL to TwoStars.
			Action<string, string, float> animatePropotionaly = (m1, m2, amount) => {
				root.AnimationTime = Mathf.Lerp(amount, (float)root.Markers[m1].Time, (float)root.Markers[m2].Time);
			};
			if (data.ThirdStar) {
				// Three stars runs the full animation instead of setting a time.
				root.RunAnimation("ThreeStars");
			} else {
				if (data.SecondStar) {
					animatePropotionaly("ThreeStarsL", "ThreeStars", data.TotalPercent - 2);
				} else {
					if (data.FirstStar) {
						animatePropotionaly("TwoStarsL", "TwoStars", data.TotalPercent - 1);
					} else {
						animatePropotionaly("NoStars", "OneStar", data.TotalPercent);
					}
				}
			}
		}

		public static Stars Fill(Widget root, City city) => Fill(root, city.CompletionData());
		public static Stars Fill(Widget root, CityCompletionData data) {
			var res = new Stars(root);
			res.Fill(data);
			return res;
		}
	}
}
