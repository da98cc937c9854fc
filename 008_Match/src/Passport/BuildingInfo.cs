using Lime;

namespace Match.Passport
{
	/// <summary>
	/// Opened from a claimed key building stamp: the building's name and a fact about it.
	/// </summary>
	public class BuildingInfo : Dialog
	{
		public BuildingInfo(City city, int keyBuildingIndex) : base("Shell/BuildingInfo")
		{
			Root["Title"].Text = city.KeyBuildingName(keyBuildingIndex).LocalizeAndStripBracketsWithText();
			Root["Fact"].Text = city.GetKeyBuildingFact(keyBuildingIndex) ?? "";
			Root["BtnClose"].Clicked = Close;
			Root.HitTestTarget = true;
			Root.Clicked = Close;
		}
	}
}
