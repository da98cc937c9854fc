/*
 * Left page of the intro key-building tutorial. The template's player-name text serves as a format
 * and is filled with the saved name. Fixed dish name and fact texts are localized, and the fade-in
 * widget starts faded out.
 */
using Lime;

namespace Match.Passport
{
	class TutorialKbLeftPage : Page 
	{
		public TutorialKbLeftPage(PassportController passport) : base(passport, "LeftPageTemplates/IntroBuilding") {
			this.Initialize();
		}

		private void Initialize() {
			string nameFormat = Root["PlayerName"].Text;
			Root["PlayerName"].As<IText>().SetTextAndMinify(nameFormat.Localize(The.Progress.PlayerName));
			Root["Name"].As<IText>().SetTextAndMinify("[]Ratatouille".Localize());
			Root["Fact"].As<IText>().SetTextAndMinify("[]This France dish is very adaptable as vegetables are often substituted in other parts of the Mediterranean.".Localize());
			Root["FadeInAni"].RunAnimation("FadedOut");
		}
	}
}
