/*
 * Shows a soup drop counter that flies collected items into a pot panel, with one panel each for
 * landscape and portrait. Drop clones a flying-drop template, starts it from the source widget's
 * position and shows the panel; a marker in the animation counts the drop and pulses the panel,
 * and the animation's end disposes it. Update runs down the visibility timer and hides the panel,
 * then blocks new drops briefly. The counter shows collected drops minus drops still in flight
 * against the first soup tier not yet reached.
 */
using System.Collections.Generic;
using System.Linq;

namespace Match.ScreensAndDialogs.GameScreen
{
	public class Soup
	{
		public bool IsVisible { get; private set; }

		private int currentRoot;
		private float visibilityTimer;
		private float countAnimationCooldownTimer;
		private float dontAcceptDropsTimer;
		private int currentGoal;

		private const int RootLandscape = 0;
		private const int RootPortrait = 1;
		private Lime.Widget[] roots = new Lime.Widget[2];
		private Lime.Widget[] dropTemplates = new Lime.Widget[2];
		private Lime.Widget[] dropRenderingContainers = new Lime.Widget[2];
		private List<FlyingDrop> currentlyFlyingDrops = new List<FlyingDrop>();

		public Soup(Lime.Widget root)
		{
			roots[RootLandscape] = root["SoupLandscape"]["SoupGroup"];
			roots[RootPortrait] = root["SoupPortrait"]["SoupGroup"];
			for (int i = 0; i < roots.Length; i++)
			{
				dropTemplates[i] = roots[i]["FlyingDrop"];
				dropRenderingContainers[i] = roots[i]["DrawFlyingDropHere"];
			}
			currentRoot = The.Application.IsPortraitOrientation ? RootPortrait : RootLandscape;
			RefreshGoal();
			RefreshDropsCounter();
			root.Updating += Update;
		}

		public bool IsAcceptingDrops()
		{
			// Update clamps the timer at zero, so exact equality means the post-hide block has
			// ended.
			return dontAcceptDropsTimer == 0;
		}

		public void Drop(Lime.Widget fromWidget, Lime.Vector2 fromPosition, Lime.Widget itemWidget)
		{
			var root = roots[currentRoot];
			var ani = dropTemplates[currentRoot].DeepCloneFastInPlace().AsWidget;
			var marbleGroup = ani["MarbleGroup"];
			marbleGroup.Nodes.Clear();

			Lime.Matrix32 m = fromWidget.CalcTransitionToSpaceOf(marbleGroup);
			if (itemWidget != null)
			{
				marbleGroup.AddNode(itemWidget);
				itemWidget.CenterOnParent();
				// Multiplying by the lengths of the transform's axes keeps the item at its
				// on-screen size inside the drop animation.
				itemWidget.Scale *= new Lime.Vector2(m.U.Length, m.V.Length);
			}

			Lime.SplinePoint startPoint = ani.Find<Lime.SplinePoint>("StartPoint");
			Lime.Widget startPointParent = startPoint.Parent.AsWidget;
			// Dividing by the parent's size gives the start point as a fraction of the spline
			// point's parent.
			startPoint.Position = fromWidget.CalcTransitionToSpaceOf(startPointParent) *
				fromPosition / startPointParent.Size;

			ani.AnimationSpeed = Lime.Mathf.RandomFloat(0.8f, 1.0f);
			ani.Update(0);
			ani.RunAnimation("Start");

			FlyingDrop drop = new FlyingDrop { Gfx = ani, Counted = false };
			ani.AnimationStopped += () =>
			{
				// Remove fails for drops already dropped by OrientationChanged, so those are
				// neither disposed twice nor recounted.
				if (currentlyFlyingDrops.Remove(drop))
				{
					ani.UnlinkAndDispose();
					RefreshDropsCounter();
				}
			};

			ani.Markers["Count"].CustomAction = () =>
			{
				drop.Counted = true;
				RefreshDropsCounter();
				// The cooldown limits the count pulse to once every 0.35 s when several drops land
				// together, and each pulse keeps the panel up at least 0.7 s more.
				if (countAnimationCooldownTimer == 0)
				{
					root.RunAnimation("Count");
					countAnimationCooldownTimer = 0.35f;
					visibilityTimer = Lime.NumericExtensions.Max(visibilityTimer, 0.7f);
				}
			};

			currentlyFlyingDrops.Add(drop);

			if (visibilityTimer <= 0)
			{
				roots[currentRoot].RunAnimation("Show");
				RefreshGoal();
			}

			// Slower drops keep the panel up longer, e.g. speed 0.8 gives 1.5 s.
			visibilityTimer = Lime.NumericExtensions.Max(visibilityTimer, 1.2f / ani.AnimationSpeed);
			RefreshDropsCounter();

			dropRenderingContainers[currentRoot].AddNode(new RenderProxyWidget(ani as Lime.Frame, root));
		}

		public void OrientationChanged()
		{
			currentRoot = The.Application.IsPortraitOrientation ? RootPortrait : RootLandscape;
			// Drops in flight are discarded rather than moved to the other panel, so the counter
			// jumps straight to the stored total.
			foreach (FlyingDrop d in currentlyFlyingDrops)
			{
				d.Gfx.UnlinkAndDispose();
			}
			currentlyFlyingDrops.Clear();
			RefreshDropsCounter();

			for (int i = 0; i < roots.Length; ++i)
			{
				bool isOnTop = i == currentRoot && visibilityTimer > 0;
				roots[i].RunAnimation(isOnTop ? "Shown" : "Hidden");
			}
		}

		private void Update(float delta)
		{
			if (visibilityTimer > 0)
			{
				visibilityTimer -= delta;
				if (visibilityTimer <= 0)
				{
					// A reached goal plays a different hide and blocks drops for 1.5 s instead of
					// 0.4 s.
					if (IsGoalReached())
					{
						roots[currentRoot].RunAnimation("ClosedHide");
						dontAcceptDropsTimer = 1.5f;
					}
					else
					{
						roots[currentRoot].RunAnimation("Hide");
						dontAcceptDropsTimer = 0.4f;
					}
				}
			}
			countAnimationCooldownTimer = Lime.NumericExtensions.Max(countAnimationCooldownTimer - delta, 0);
			dontAcceptDropsTimer = Lime.NumericExtensions.Max(dontAcceptDropsTimer - delta, 0);
		}

		private bool IsGoalReached()
		{
			return currentGoal >= 0 &&
				(The.Progress.CollectedSoupDrops >= SoupOfTheDayDialog.Tiers[currentGoal]);
		}

		/// <summary>
		/// Drops still flying toward the pot are not shown yet, so the number rises as each drop
		/// hits its count marker.
		/// </summary>
		private int VisuallyCollected
		{
			get
			{
				return The.Progress.CollectedSoupDrops - currentlyFlyingDrops.Count(d => !d.Counted);
			}
		}

		private void RefreshGoal()
		{
			// Stays -1 once every tier is reached; e.g. with tiers 10 and 25 and 12 visually
			// collected, the goal becomes index 1.
			currentGoal = -1;
			int collected = VisuallyCollected;
			for (int i = 0; i < SoupOfTheDayDialog.Tiers.Length; ++i)
			{
				if (collected < SoupOfTheDayDialog.Tiers[i])
				{
					currentGoal = i;
					return;
				}
			}
		}

		private void RefreshDropsCounter()
		{
			string soupText = Lime.Localization.Localize(VisuallyCollected);
			if (currentGoal >= 0)
				soupText += "/" + SoupOfTheDayDialog.Tiers[currentGoal];
			for (int i = 0; i < roots.Length; ++i)
			{
				roots[i]["SoupCounter"].Text = soupText;
			}
		}

		private class FlyingDrop
		{
			public Lime.Widget Gfx;
			public bool Counted;
		}
	}
}
