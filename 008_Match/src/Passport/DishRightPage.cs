/*
 * Shows the rest of the dish's fact text, the part after its first newline, in a vertical list
 * view clipped to CropGroup. The slider only appears when the text is taller than the view. The
 * view is rebuilt on every orientation change, and the Video button opens the cooking video
 * dialog.
 */
using System;
using Lime;
using Match.ScreensAndDialogs;

namespace Match.Passport
{
	class DishRightPage : Page
	{
		readonly City city;
		readonly int kbIndex;

		ListView listView;

		public DishRightPage(PassportController passport, City city, int kbIndex) : base(passport, "RightPageTemplates/Building") {
			this.city = city;
			this.kbIndex = kbIndex;
			Initialize();
			InitCookVideo();
		}

		public override void OrientationChanged() {
			base.OrientationChanged();
			Initialize();
		}

		void Initialize() {
			// Disposes any earlier list view so that rebuilding on rotation does not stack copies.
			listView?.Frame.UnlinkAndDispose();
			var sv = Root["ScrollGroupTemplate"].Clone<Frame>();
			sv.InsertAfter(Root["FadeInAni"]);
			sv.Visible = true;
			listView = new ListView(sv, sv["SliderGroup"], ScrollDirection.Vertical, scrollWhiteSpace: false) {
				ScrollWhenContentFits = false
			};
			listView.Frame.ClipChildren = ClipMethod.UsingRenderChain;
			listView.Frame.ClipByWidget = Root["CropGroup"];
			var funTextGroup = sv["TextGroup"];

			var funFactText = sv["Info"].As<IText>();
			var fullFact = city.GetKeyBuildingFact(kbIndex);
			var newLineIndex = fullFact.IndexOf("\n");
			// Starts at the newline, so Trim removes it. The trailing newline is appended to the
			// text before its height is measured.
			var funFact = fullFact.Substring(newLineIndex).Trim() + "\n";
			funFactText.Text = funFact;
			var height = funFactText.MeasureText().Height;
			funTextGroup.Height = height;
			// The text group is moved out of the template clone into the list view, so its height
			// must be set before it is added.
			funTextGroup.Unlink();
			listView.Add(funTextGroup);
			listView.Refresh();
			sv["SliderGroup"].Visible = listView.MaxScrollPosition > 0;
			Root["SliderBack"].Visible = listView.MaxScrollPosition > 0;
		}

		void InitCookVideo() {
			Root["Video/Button"].Clicked += () => new CookVideoDialog(city, kbIndex);
		}


	}
}
