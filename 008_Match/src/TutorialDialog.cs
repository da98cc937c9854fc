using System;
using System.Collections.Generic;
using System.Linq;
using LimeTask = Lime.Task;
using Lime;
using Match.Tutorial;

namespace Match
{
	public class TutorialDialog : Dialog
	{
		public static TutorialDialog Instance;

		/// <summary>
		/// Shows a highlight with no text and no accent, and closes it by itself once the given
		/// number of seconds has run out.
		/// </summary>
		public static void ShowHighlight
			( Highlight highlight
			, Func<Vector2> highlightPositionFunc
			, float time
			, Dialog parent
			)
		{
			var td = new TutorialData();
			td.Highlight = highlight;
			td.HighlightPositionFunc = highlightPositionFunc;
			td.Accent = Accent.Disabled;
			// An empty unlock handler, because closing this dialog invokes the handler.
			td.UnlockHandler = () => { };

			var dialog = parent.NewTutorialDialog(td);

			bool isComplete = false;

			dialog.Root.Updated += delta =>
			{
				time -= delta;

				// The flag makes sure Close runs only once, even though Updated keeps firing until
				// the dialog is gone.
				if (time <= 0f && !isComplete)
				{
					isComplete = true;
					dialog.Close();
				}
			};
		}

		/// <summary>
		/// The new text is shown by a task that first hides the visible bubble, so the swap is
		/// animated rather than instant.
		/// </summary>
		public void ChangeText(string newText)
		{
			tutorialData.Text = newText;
			Root.Tasks.Add(ChangeTextTask);
		}

		public bool IsClosed { get; private set; }
		private readonly Widget accentCenterWidget;
		private TutorialData tutorialData;

		// Can be filled up to four groups. The system of such setup is related to the possibility of
		// asynchronously changing the tutorial text
		private List<Widget> sideGroups;
		private Widget centerGroup;
		public Action Closed;

		/// <summary>
		/// In normal mode tutorial remains in forground until player finish his instruction. 
		/// He can skip that tutorial by clicking outside of tutorial-active widget.
		/// In modal mode tutorial stays in foreground after substep end and player have to 
		/// interact with explisit 'Ok' button to finish his substep and close the tutorial
		/// </summary>
		private bool modal;

		/// <summary>
		/// Click on 'modal' 'Ok' button sets the flag. It does not close tutorial. 
		/// Any script which needs "surrounded" interactions with tutorial
		/// use this flag with WaitForClickTask.
		/// </summary>
		private bool wasBtnCloseClicked;

		/// <summary>
		/// These three fields are not read anywhere in this file.
		/// </summary>
		private float timeToSwapHighlightPosition;
		private int highlightPositionsCount;
		private int currentHighlightPosition;

		private Dictionary<Highlight, string> highlightWidgetNames;

		public TutorialDialog(TutorialData td, Layer layer = Layer.TutorialRedesign) : base("Shell/Tutorial", "Show", layer)
		{
			Instance = this;
			tutorialData = td;
			modal = !td.HideCloseButton;
			sideGroups = new List<Widget>();
			// Each highlight kind is a widget of the same name in the scene.
			highlightWidgetNames = new Dictionary<Highlight, string>();
			foreach (Highlight hType in Enum.GetValues(typeof(Highlight)))
			{
				if (hType != Highlight.None)
				{
					highlightWidgetNames[hType] = hType.ToString();
				}
			}
			accentCenterWidget = Root["AccentCenter"];
			accentCenterWidget.Visible = td.Accent != Accent.Disabled;
			Root["BtnClose"].Clicked = OnBtnClosedClick;

			PrepareCenterGroup();
			PrepareSideGroups();
			OnDeviceRotated();
			The.Application.OrientationChanged += OnDeviceRotated;

			var highlightWidget = GetHighlightWidget(td.Highlight);
			if (highlightWidget != null)
			{
				highlightWidget.Visible = true;
			}
			Func<Vector2> position = td.HighlightPositionFunc ?? (() => Root.Size / 2);
			UpdateHighlightPosition(highlightWidget, position());
			Root.Updated += delta => UpdateHighlightPosition(highlightWidget, position());
			// A step with an unlock handler ends on the player's own action (the move on the board,
			// the button left unlocked), so it leaves the input to the screen below.
			if (td.UnlockHandler != null)
			{
				DisableDialogMode();
			}
		}

		/// <summary>
		/// Resets the flag after the wait, so each call needs a fresh click on the close button.
		/// </summary>
		public IEnumerator<object> WaitForClickTask()
		{
			yield return LimeTask.WaitWhile(() => !wasBtnCloseClicked);
			wasBtnCloseClicked = false;
		}

		private static bool IsSlim(TutorialData data)
		{
			return data.Text == null;
		}

		private IEnumerator<object> ChangeTextTask()
		{
			var bubbleGroups = new[] {
				Root["TopHighGroup/BubbleGroup"],
				Root["TopLowGroup/BubbleGroup"],
				Root["BottomHighGroup/BubbleGroup"],
				Root["BottomLowGroup/BubbleGroup"],
			};
			// First throws if no bubble group is globally visible, so this task assumes a bubble
			// is on screen when the text changes.
			Func<Widget> firstVisible = () => bubbleGroups.First(b => b.GloballyVisible);

			var w = firstVisible();
			w.RunAnimation("Hide");
			// Waits until the hide animation ends or the bubble is no longer visible, whichever
			// comes first.
			yield return LimeTask.WaitWhile(() => w.IsRunning && w.GloballyVisible);

			PrepareCenterGroup();
			PrepareSideGroups();
			// Layout runs again after the text changes, because the new text can change which high
			// or low group fits.
			OnDeviceRotated();

			// Looks up the visible bubble again, because the layout pass may have chosen a
			// different group.
			firstVisible().RunAnimation("Show");
		}

		private Widget GetHighlightWidget(Highlight highlightType)
		{
			string n;
			if (!highlightWidgetNames.TryGetValue(highlightType, out n))
			{
				return null;
			}
			return Root[n];
		}

		private Vector2 CalcCellSize()
		{
			// The board cell size, or 90 by 90 when none is given, is scaled by 1.2; for example
			// 90 becomes 108.
			return (tutorialData.BoardCellSizeFunc == null ?  new Vector2(90f, 90f) : tutorialData.BoardCellSizeFunc()) * new Vector2(1.2f, 1.2f);
		}

		private Vector2 CalcCustomHighlightScale()
		{
			if (tutorialData.CustomHighlightPositionsScaleFunc != null)
			{
				return new Vector2(tutorialData.CustomHighlightPositionsScaleFunc());
			}

			return Vector2.One;
		}
		
		private void PrepareCenterGroup()
		{
			centerGroup = Root["CenterGroup"];
			centerGroup["Text"].Text = tutorialData.Text;
			centerGroup.Visible = tutorialData.IsCentered;
		}

		private void PrepareSideGroups()
		{
			bool isCentered = tutorialData.IsCentered;
			// A centered tutorial leaves the side bubbles empty, the same as one with no text.
			bool slim = (tutorialData.Text == null || isCentered);

			// This adds four groups on every call, so repeated text changes keep growing the list
			// with duplicates.
			sideGroups.Add(Root["BottomHighGroup"]);
			sideGroups.Add(Root["BottomLowGroup"]);
			sideGroups.Add(Root["TopHighGroup"]);
			sideGroups.Add(Root["TopLowGroup"]);

			foreach (Widget group in sideGroups)
			{
				group["Text"].Text = tutorialData.Text;
				group.Visible = false;
				group["Bubble"].Visible = !slim;
			}

			Root["BtnClose"].Visible = modal;

			// The first entry (BottomHighGroup) is shown by default until OnDeviceRotated picks
			// the real group.
			sideGroups[0].Visible = true;
		}

		/// <summary>
		/// It detects the high bubble or the low bubble must be shown.
		/// </summary>
		private void OnDeviceRotated()
		{
			if (tutorialData.Text != null)
			{
				// The low variant is used when the measured text height fits its text box;
				// otherwise the taller high variant is used.
				bool topLowFits = IsTextVerticallyFitsGroup(Root["TopLowGroup"]);
				bool bottomLowFits = IsTextVerticallyFitsGroup(Root["BottomLowGroup"]);

				if (tutorialData.Position != TutorialData.PositionMode.AutoUpDown)
				{
					bool thisPortrait = The.Application.IsPortraitOrientation;
					var mode = tutorialData.Position;
					bool needShowTop = 
						   (mode == TutorialData.PositionMode.Top)
						|| (mode == TutorialData.PositionMode.PortraitTopLanscapeBottom && thisPortrait)
						|| (mode == TutorialData.PositionMode.PortraitBottomLandscapeTop && !thisPortrait);
					
					bool needShowBottom =
					       (mode == TutorialData.PositionMode.Bottom)
						|| (mode == TutorialData.PositionMode.PortraitBottomLandscapeTop && thisPortrait)
						|| (mode == TutorialData.PositionMode.PortraitTopLanscapeBottom && !thisPortrait);
					
					Root["TopHighGroup"].Visible = needShowTop && !topLowFits;
					Root["TopLowGroup"].Visible = needShowTop && topLowFits;

					Root["BottomHighGroup"].Visible = needShowBottom && !bottomLowFits;
					Root["BottomLowGroup"].Visible = needShowBottom && bottomLowFits;
				}
				// Automatic high/low somethingGroup + up/down bubleGroup
				else if (tutorialData.HighlightPositionFunc != null)
				{
					Vector2 highlightPos = tutorialData.HighlightPositionFunc();
					
					int needHighTopScreened = 350; // Magic number. Any differences are acceptable (3D touch is 280)
					// The bubble goes to the top when the highlight lies within 350 units of the
					// bottom edge; with a height of 1024, that means Y is above 674.
					bool needHighTop = highlightPos.Y > Root.Height - needHighTopScreened;
					
					// When AutoUpDown has no position function, the group visibility is left as it
					// was.
					Root["TopHighGroup"].Visible = needHighTop && !topLowFits;
					Root["TopLowGroup"].Visible = needHighTop && topLowFits;

					Root["BottomHighGroup"].Visible = !needHighTop && !bottomLowFits;
					Root["BottomLowGroup"].Visible = !needHighTop && bottomLowFits;
				}
			}
			else
			{
				Root["TopHighGroup"].Visible = false;
				Root["TopLowGroup"].Visible = false;
				Root["BottomHighGroup"].Visible = false;
				Root["BottomLowGroup"].Visible = false;
			}

			UpdateLeftRightMode();
		}

		private void UpdateLeftRightMode()
		{
			// The text bubble might be moved to the left or right related to the position of the Highlight point.
			// If point outside the gameTable it might be moved outside the screen, the text disappears.
			// To solve this problem, the text bubble supports special logic of horizontal placing.
			// HighlightPositionFunc is used to define the side, on which the bubble will be shown.
			// If the point is too close to the left side of the screen, the bubble will be moved to the right side,
			// and vice versa.
			
			if (tutorialData.HighlightPositionFunc != null && !IsClosed)
			{
				float halfWidth = Root.Width / 2;
				// A point exactly in the centre counts as the left half, so the bubble faces
				// right.
				var watchDir = tutorialData.HighlightPositionFunc().X <= halfWidth ? "Right" : "Left";

				Root["TopHighGroup/HostGroup"].RunAnimation(watchDir);
				Root["TopHighGroup/Bubble"].RunAnimation(watchDir);

				Root["TopLowGroup/HostGroup"].RunAnimation(watchDir);
				Root["TopLowGroup/Bubble"].RunAnimation(watchDir);

				Root["BottomHighGroup/Bubble"].RunAnimation(watchDir);
				Root["BottomHighGroup/HostGroup"].RunAnimation(watchDir);

				Root["BottomLowGroup/Bubble"].RunAnimation(watchDir);
				Root["BottomLowGroup/HostGroup"].RunAnimation(watchDir);
			}
		}

		private bool IsTextVerticallyFitsGroup(Widget groupRoot)
		{
			var textSize = (groupRoot["Text"] as IText).MeasureText();
			// A text exactly as tall as its box still counts as fitting.
			return textSize.Height <= groupRoot["Text"].Height;
		}
		
		private void UpdateHighlightPosition(Widget highlightWidget, Vector2 position)
		{
			if (highlightWidget != null)
			{
				highlightWidget.Position = position;
				
				if (tutorialData.Highlight == Highlight.Arrow)
				{
					float angle = 0;
					
					// In portrait, a portrait-specific angle wins; a general preferred angle is
					// used only when that is missing.
					if (The.Application.IsPortraitOrientation && tutorialData.PreferedHightlightAnglePortrait.HasValue)
					{
						angle = tutorialData.PreferedHightlightAnglePortrait.Value;
					}
					else if (tutorialData.PreferedHightlightAngle.HasValue)
					{
						angle = tutorialData.PreferedHightlightAngle.Value;
					}
					else if (position.Y - 200 < 0 || position.X + 200 >= The.World.Width)
					{
						angle = -90;
						
						if (position.X - 200 < 0)
						{
							angle = 90;
						}
					}

					highlightWidget.Rotation = angle;
				}
			}

			// The accent follows the position even when there is no highlight widget.
			accentCenterWidget.Position = position;
			accentCenterWidget.Scale = tutorialData.AccentScaleFunc?.Invoke() ?? Vector2.One;
		}
		
		/// <summary>
		/// Sentinel meaning "keep the clone's own size or scale"; a real size of (-666, -666)
		/// cannot be set through these methods.
		/// </summary>
		private static Vector2 DontChange = new Vector2(-666);

		private void DisableDialogMode()
		{
			modal = false;
			Root["BtnClose"].Visible = false;
			Root.Input.DerestrictScope();
		}

		/// <summary>
		/// Unlocks the player input and hides the tutorial. The tutorial could be shown again
		/// without re-creation. Used when it is planned to use the tutorial quickly again.
		/// </summary>
		private void EmergentlyClose()
		{
			// Only hides the dialog and keeps the widgets, so the same dialog can be shown again.
			foreach (Widget group in sideGroups)
			{
				group.Visible = false;
			}

			if (centerGroup != null)
			{
				centerGroup.Visible = false;
			}

			foreach (Highlight hType in Enum.GetValues(typeof(Highlight)))
			{
				var w = Root.TryFind<Widget>(hType.ToString());
				if (w != null)
				{
					w.Visible = false;
				}
			}

			tutorialData.UnlockHandler.SafeInvoke();
			IsClosed = true;
			Hide(null);
		}

		/// <summary>
		/// Unblocks the input and immediately closes the tutorial
		/// </summary>
		private void Skip()
		{
			foreach (Highlight hType in Enum.GetValues(typeof(Highlight)))
			{
				var w = Root.TryFind<Widget>(hType.ToString());
				if (w != null)
				{
					w.Visible = false;
				}
			}

			tutorialData.UnlockHandler.SafeInvoke();
			Close();
		}

		private static List<Widget> PrepareHighlightMasks(Widget origin, List<Vector2> positions, Vector2 size, Vector2 scale)
		{
			var result = new List<Widget>();
			foreach (Vector2 pos in positions)
			{
				// Each position gets its own copy of the origin mask, added to the origin's
				// parent, and the caller owns the returned list.
				var widget = origin.Clone<Widget>();
				
				if (size != DontChange)
				{
					widget.Size = size;
				}
				
				if (scale != DontChange)
				{
					widget.Scale = scale;
				}

				widget.Position = pos;
				widget.Visible = true;
				widget.PushToNode(origin.Parent);
				
				result.Add(widget);
			}
			return result;
		}

		public static void ReHighlightMasks(List<Widget> masks, List<Vector2> highlights, Vector2 size, Vector2 scale)
		{
			int wCount = masks.Count;
			int posCount = highlights.Count;
			// Extra masks or extra positions are left alone; nothing is created or removed.
			int count = Math.Min(wCount, posCount);
			
			for (int i = 0; i < count; i++)
			{
				masks[i].Position = highlights[i];
				
				if (size != DontChange)
				{
					masks[i].Size = size;
				}
				
				if (scale != DontChange)
				{
					masks[i].Scale = scale;
				}
			}
		}

		public override void Close()
		{
			// The orientation handler is removed first, so no relayout can reach a dialog that is
			// closing.
			The.Application.OrientationChanged -= OnDeviceRotated;
			// The unlock handler runs again here, even when Skip has already called it just before
			// Close.
			tutorialData.UnlockHandler.SafeInvoke();
			Instance = null;
			IsClosed = true;
			Closed.SafeInvoke();
			base.Close();
		}

		private void OnBtnClosedClick()
		{
			// With AutoClose, the button ends the dialog at once and WaitForClickTask never sees
			// the click.
			if (tutorialData.AutoClose)
			{
				Close();
				return;
			}
			wasBtnCloseClicked = true;
		}

		protected override bool HandleAndroidBackButton()
		{
			if (modal) {
				Close();
			}
			// Returning true takes the back press even when the dialog is not modal, so back does
			// nothing then.
			return true;
		}
	}
}
