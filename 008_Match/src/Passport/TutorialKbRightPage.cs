/*
 * Right page of the intro key-building tutorial. Its fade-in widget is set to faded out only on
 * first show, so orientation changes leave that animation as it is.
 */
using Lime;

namespace Match.Passport {
	class TutorialKbRightPage : Page 
	{
		public TutorialKbRightPage(PassportController passport) : base(passport, "RightPageTemplates/IntroBuilding") {
			this.Initialize(true);
		}

		public override void OrientationChanged() {
			base.OrientationChanged();
			this.Initialize();
		}

		private void Initialize(bool isFirstShow = false) {
			if (isFirstShow) {
				Root["FadeInAni"].RunAnimation("FadedOut");
			}
		}
	}
}
