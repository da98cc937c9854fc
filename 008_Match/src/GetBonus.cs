/*
 * Shows a dialog announcing a chest bonus, with the bonus name selecting the icon, description and
 * name animations. The booster group animates in and out when the dialog's show and hide markers
 * are reached. Claiming or pressing Android back closes it through the hide-host animation.
 */
using Lime;

namespace Match
{
	public class GetBonus : Dialog
	{
		public GetBonus(ChestBonusType bonus, int? bonusAmount = null) : base("Shell/GetBonus", "ShowDialog", Layer.Dialog)
		{
			var m = Root.Markers.Find("ShowDialog");
			m.CustomAction += () => Root["BoosterGroup"].RunAnimation("Show");
			m = Root.Markers.Find("HideDialog");
			m.CustomAction += () => Root["BoosterGroup"].RunAnimation("Hide");
			// The counter shows 2 when no amount is given.
			Root["Counter"].Text = (bonusAmount ?? 2).ToString();
			Root["IcoGroup"]["Texture"].RunAnimation(bonus.ToString());
			Root["BonusesDescription"].RunAnimation(bonus.ToString());
			Root["NameGroup"].RunAnimation(bonus.ToString());
			Root.Button("BtnBonus").Enabled = false;
			((IText)Root["Header"]).OverflowMode = TextOverflowMode.Minify;
			Root["Host"].RunAnimation("Happy02");
			Root["BtnClaim"].Clicked = Close;
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			var animationTime = Root.AnimationTime;
			// The layout is measured in the fully shown pose, then the animation time is restored
			// so an in-progress animation resumes.
			Root.AnimationTime = Root.Markers["Shown"].Time;
			Root.Scale = Lime.Vector2.One;
			Root.CenterOnParent();
			Root.Pivot = Lime.Vector2.Half;
			Root.DownscaleIfOutOfScreenInclusive(Root["Header"]);
			Root.AnimationTime = animationTime;
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		public override void Close()
		{
			// Guards against a second close starting the hide animation again.
			if (!IsClosed) {
				base.Close("HideHost");
			}
		}
	}
}
