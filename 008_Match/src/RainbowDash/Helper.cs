using Lime;

namespace RainbowDash
{
	static class Helper
	{
		const float Padding = 10;
		const float FontHeight = 20;

		/// <summary>
		/// Makes the button wide enough for its text, each character about half the font height
		/// wide, with padding on both sides.
		/// </summary>
		public static void UpdateButtonSizeConstraints(Button button)
		{
			float width = (button.Text ?? "").Length * FontHeight / 2 + 2 * Padding;
			button.MinSize = new Vector2(width, FontHeight + Padding);
			button.Size = button.MinSize;
		}
	}
}
