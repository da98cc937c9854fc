/*
 * Builds the right page for one city as a grid of dish slots, one for each key building, scaled to
 * fill the SlotsGroup area. Built dishes are clickable and raise KbOpeningRequested with their key
 * building index. If the city's bundle is not available yet, the page holds a faded-out pose
 * instead. FadeInDishesListTask fills the grid later and fades it in. OrientationChanged
 * re-applies the faded pose only while the fadedOut flag is set.
 */
using System;
using System.Collections.Generic;
using Lime;
using System.Linq;
using Match.ScreensAndDialogs;

namespace Match.Passport
{
	class CityRightPage : Page
	{
		public event Action<int> KbOpeningRequested;

		readonly City city;
		/// <summary>
		/// True while the list is hidden waiting for its bundle. FadeInDishesListTask clears it,
		/// and while it is set OrientationChanged picks the matching faded pose.
		/// </summary>
		bool fadedOut;

		public CityRightPage(PassportController passport, City city) : base(passport, "RightPageTemplates/CurrentCity")
		{
			this.city = city;
			Initialize();
		}

		public IEnumerator<object> RunShineAnimation()
		{
			Node lastSlot = null;
			// Each preview waits until it reaches its ShineNext marker before the next one starts,
			// so the shines overlap in sequence. With no slots, null is yielded.
			foreach (var s in Root["SlotsGroup"].Nodes.Cast<Widget>())
			{
				var preview = s["Preview"];
				lastSlot = preview;
				preview.RunAnimation("Shine");
				var stopTime = preview.Markers["ShineNext"].Time;
				yield return Task.WaitWhile(() => { return preview.AnimationTime < stopTime;});
			}
			yield return lastSlot;
		}

		public IEnumerator<object> FadeInDishesListTask()
		{
			SetupDishesList();
			fadedOut = false;
			var anim = The.Application.IsPortraitOrientation ? "FadeInPortrait" : "FadeInLandscape";
			yield return Root["FadeInAni"].RunAnimationAndReturn(anim);
		}

		public override void OrientationChanged()
		{
			base.OrientationChanged();
			if (fadedOut) {
				UpdateFadeState();
			}
		}

		void Initialize()
		{
			if (city.IsInMainBundle() || city.GetBundle().Installed) {
				SetupDishesList();
			} else {
				fadedOut = true;
				UpdateFadeState();
			}
		}

		void UpdateFadeState()
		{
			var anim = The.Application.IsPortraitOrientation ? "FadedOutPortrait" : "FadedOutLandscape";
			Root["FadeInAni"].RunAnimationAndReturn(anim);
		}

		void SetupDishesList() {
			var slotsGroup = Root["SlotsGroup"];
			// Old slots are cleared first, so calling this again from FadeInDishesListTask does
			// not duplicate them.
			slotsGroup.Nodes.Clear();
			var template = Root["KBTemplate"];

			var data = city.Data(The.Progress);
			slotsGroup.Layout = new FlowLayout {
				RowAlignment = HAlignment.Justify,
				ColumnAlignment = VAlignment.Justify
			};
			var kbCount = data.KeyBuildings.Count;
			var slotScale = EstimateSlotScale(kbCount);
			for (int i = 0; i < kbCount; i++) {
				// For Italy the display order is rotated by one. With 5 dishes, position 0 shows
				// index 4 and position 1 shows index 0.
				var kbIdx = MagicallyCalcKbIndex(i, city);
				var kb = data.KeyBuildings[kbIdx];
				var slot = template.Clone<Widget>();
				slot.LayoutCell = new LayoutCell { Alignment = Alignment.Center };
				SetupKBPresent(city, kbIdx, slot["KBPresent"]);
				slot.MinMaxSize = slot.Size * slotScale;
				slot["Name"].As<IText>().SetTextAndMinify(city.KeyBuildingName(kbIdx));
				slot.Visible = true;
				// The ItalyTiramisu animation applies to the last display position, which holds
				// index count−2 after the rotation.
				if (city == City.Italy && i == kbCount - 1) {
					slot["KBSlot"].RunAnimation("ItalyTiramisu");
				}
				slotsGroup.Nodes.Add(slot);
				if (kb.IsBuilt) {
					// The dish's key building index, not its display position, is passed on.
					slot.RunAnimation("Unlock");
					slot["Btn"].Clicked = () => KbOpeningRequested?.Invoke(kbIdx);
				} else {
					slot.RunAnimation("Lock");
				}
			}
		}

		int MagicallyCalcKbIndex(int id, City city) {
			if (city == City.Italy) {
				var count = city.Data(The.Progress).KeyBuildings.Count;
				// Adding count before subtracting one keeps the result non-negative when id is 0.
				return (count + id - 1) % count;
			}
			return id;
		}

		float EstimateSlotScale(int slotCount)
		{
			var templateSize = Root["KBTemplate"].Size;
			var layoutSize = Root["SlotsGroup"].Size;
			var minSlotCount = slotCount;
			float maxFill = 0;
			float maxScale = 1;
			// Tries every row count from slotCount down to 1. For each one, columns =
			// ceil(slotCount/rows), and the scale fits both width and height.
			for (; minSlotCount > 0; minSlotCount--) {
				int maxColumns = (slotCount + minSlotCount - 1) / minSlotCount;
				float s = Mathf.Min(layoutSize.X / (maxColumns * templateSize.X), layoutSize.Y / (minSlotCount * templateSize.Y)) - 0.001f;
				// Fill is the share of the layout area covered by the scaled slots. Example: 6
				// slots of 100×100 in a 300×200 area work best as 2 rows of 3, giving scale 0.999.
				float fill = templateSize.X * templateSize.Y * s * s * slotCount / (layoutSize.X * layoutSize.Y);
				if (fill > maxFill) {
					maxScale = s;
					maxFill = fill;
				}
			}
			return maxScale;
		}
	}
}
