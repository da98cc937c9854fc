/*
 * Shows the first city marked as coming soon, with its localized name and flag animation. If no
 * city is coming soon, the whole page root is hidden.
 */
using System.Linq;
using Lime;

namespace Match.Passport
{
	class EmpireRightPage : Page 
	{
		public EmpireRightPage(PassportController passport) : base(passport, "RightPageTemplates/Empire") 
		{
			this.Initialize();
		}

		private void Initialize() {

			var comingCity = Toolbox.GetEnumValues<City>().Where(c => c.IsComingSoon()).ToList();
			if (comingCity.Count > 0) {
				var comingCityName = comingCity.First().ToString();
				var cityName = this.Root["CityName"];
				cityName["Name"].As<IText>().SetTextAndMinify(comingCityName.Localize());
				cityName["FlagTemplate"].RunAnimation(comingCityName);
			} else {
				this.Root.Visible = false;
			}
		}
	}
}
