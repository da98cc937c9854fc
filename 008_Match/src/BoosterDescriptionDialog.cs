/*
 * Shows a booster's description. The texture, description and name groups each play the animation
 * named by the type string, and the coin balance is hidden.
 */
using Lime;

namespace Match
{
	public class BoosterDescriptionDialog : Dialog
	{
		public BoosterDescriptionDialog(string type)
			: base("Shell/BoosterDescription", "Show", Layer.Dialog)
		{
			Root["Bonuses"]["Texture"].RunAnimation(type);
			Root["BonusesDescription"].RunAnimation(type);
			Root["NameGroup"].RunAnimation(type);
			Root["CoinsBalance"].Visible = false;
			Root["BtnCancel"].Clicked = () => Close();
			Root["Win"].RunAnimation("BonusLocked");
		}
	}
}
