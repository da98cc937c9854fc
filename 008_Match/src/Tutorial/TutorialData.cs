/*
 * Holds the settings for one tutorial step: its text, highlight and accent, placement mode, and
 * close or skip flags. Positions, sizes and scales are supplied as delegates, so whoever shows the
 * step calls them at that moment rather than storing fixed values.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Tutorial
{
	public class TutorialData
	{
		public enum PositionMode
		{
			/// <summary>
			/// Automatic is zero, so an unset Position field defaults to it.
			/// </summary>
			Automatic,
			Top,
			Bottom,
			PortraitTopLanscapeBottom,
			PortraitBottomLandscapeTop,
			// The automatic placement, named so where the dialog reads it.
			AutoUpDown = Automatic
		}

		public string Text;
		public Highlight Highlight;
		public Func<List<Vector2>> BoardCellsMaskFunc;
		public Func<List<Vector2>> HighlightPositions;
		public Func<Vector2> BoardCellSizeFunc;
		public Func<Vector2> HighlightPositionFunc;
		public Func<Vector2> AccentScaleFunc;
		public Func<List<Vector2>> CustomHighlightPositionsFunc;
		public Func<float> CustomHighlightPositionsScaleFunc;
		public string CustomHighlightShapeWidgetName;
		public Action<List<Widget>, List<Widget>> CustomHighlightSetupWidgets;
		public Action UnlockHandler;
		public Accent Accent;
		public bool IsCentered;
		public bool HideCloseButton;
		public bool AutoClose = true;
		public float? PreferedHightlightAngle;
		public float? PreferedHightlightAnglePortrait;
		public float? SwapHighlightPositionDelay;
		public PositionMode Position;
		public bool Skippable = false;
	}
}
