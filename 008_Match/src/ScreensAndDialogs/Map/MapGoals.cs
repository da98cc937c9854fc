/*
 * Manages a city map's goals dialog and, separately, ambient sounds placed on the map. MapGoals
 * clones goal slot widgets from templates found in the dialog, keeps them in a list view ordered
 * by descending priority, and opens or closes the dialog with input restricted to it while open.
 * Each frame it clears the city's new-goals flag once the dialog is open and starts or stops the
 * button highlight when that flag changes. PositionalSound plays one looping ambient effect per id
 * and sets its volume from the listener's distance to the nearest-sounding source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.ScreensAndDialogs.GameScreen;
using Match.Analytics.Types;
using Yuzu;
using LetsEat.Scenes;

namespace Match.ScreensAndDialogs.Map
{
	public class MapGoals
	{
		private readonly CityMapScreen<Frame>.GoalsDialog root;
		private readonly City city;
		private readonly ListView goalsList;
		private readonly Widget buttonWidget;

		private bool opened;

		public bool Opened
		{
			get { return opened; }
			set
			{
				// Open or Close runs only on an actual change, so repeated assignments do not
				// replay animations or events.
				if (value != opened)
				{
					if (value)
						Open();
					else
						Close();
					opened = value;
				}
			}
		}

		public event Action Shown;
		public event Action Hidden;

		List<Goal> goals = new List<Goal>();
		Dictionary<String, Node> otherTemplates = new Dictionary<string, Node>();
		Node defaultGoalTemplate;

		bool flashing;

		const float SlotSize = 120;
		const float Padding = 12f;

		public MapGoals(City city, CityMapScreen<Frame>.GoalsDialog root, Widget buttonWidget)
		{
			this.root = root;
			this.buttonWidget = buttonWidget;
			this.city = city;

			goalsList = new ListView(root._GoalsList.It, ScrollDirection.Vertical);
			goalsList.ScrollWhenContentFits = false;
			// The default template's siblings that have an Id become named templates; all are
			// unlinked so only clones appear in the list.
			defaultGoalTemplate = root.It.FindNode("TextGoalTemplate");
			Node parent = defaultGoalTemplate.Parent;
			defaultGoalTemplate.Unlink();
			foreach (Node child in parent.Nodes)
			{
				if (String.IsNullOrEmpty(child.Id) == false)
					otherTemplates.Add(child.Id, child);
			}
			foreach (KeyValuePair<String, Node> kv in otherTemplates)
				kv.Value.Unlink();

			goalsList.Content.HitTestTarget = true;

			root.It.Updating += (float delta) =>
			{
				goalsList.Frame.Visible = Opened;
				UpdateFlashing();
			};

			// subscribing on button events
			root._ButtonExit.It.Clicked = OnBtnExitClick;
		}

		void OnBtnExitClick()
		{
			Opened = false;
		}

		void Open()
		{
			root.RunAnimationShow();
			// Input is confined to the dialog until Close derestricts it.
			root.It.Input.RestrictScope();
			// Built-in animation "AllDone" works unaccurate and changing scale.
			// So we use visibiliy for the node -> no animation, no bug.
			root.It["AllDone"].Visible = goals.Count == 0;
			if (Shown != null)
				Shown();
		}

		void Close()
		{
			root.RunAnimationHide();
			root.It.Input.DerestrictScope();
			if (Hidden != null)
				Hidden();
		}

		public Goal CreateGoal(float priority = 0, string template = null)
		{
			var goal = new Goal();
			// A template name not among the collected Ids makes the dictionary lookup throw.
			goal.Slot = String.IsNullOrEmpty(template) ? defaultGoalTemplate.Clone() as Widget : otherTemplates[template].Clone() as Widget;
			var goalText = goal.Slot.TryFindNode("GoalText");
			if (goalText is IText)
				(goalText as IText).OverflowMode = TextOverflowMode.Ellipsis;

			goalText = goal.Slot.TryFindNode("TierLabel");
			if (goalText is IText)
				(goalText as IText).OverflowMode = TextOverflowMode.Ellipsis;
			
			AddGoal(goal, priority);
			return goal;
		}

		public Goal CreateGoalCollectible()
		{
			return CreateGoal(0, "Collect");
		}

		/// <summary>
		/// The goal list and the list view's nodes are inserted at the same index, so both stay in
		/// the same priority order; a goal already present is ignored.
		/// </summary>
		public void AddGoal(Goal goal, float priority = 0)
		{
			if (!goals.Contains(goal))
			{
				var index = FindIndexForPriority(priority);
				goalsList.Content.Nodes.Insert(index, goal.Slot);
				goal.priority = priority;
				goals.Insert(index, goal);
			}
		}

		public void RemoveGoal(Goal goal)
		{
			if (goals.Remove(goal))
			{
				goal.Slot.Unlink();
			}
		}

		/// <summary>
		/// Returns the slot after the last goal with priority at least the new one, so equal
		/// priorities keep insertion order: with [5, 3, 1], priority 3 goes to index 2.
		/// </summary>
		int FindIndexForPriority(float priority)
		{
			for (var i = goals.Count - 1; i >= 0; i--)
			{
				if (goals[i].priority >= priority)
					return i + 1;
			}
			return 0;
		}

		void UpdateFlashing()
		{
			// Opening the dialog clears the new-goals flag and saves, so flashing stops on the
			// next check.
			var cityData = The.Progress.GetCityData(city);
			if (cityData.HasNewGoals && Opened)
			{
				cityData.HasNewGoals = false;
				The.ApplicationData.Save();
			}

			var flash = cityData.HasNewGoals;
			if (flashing != flash)
			{
				flashing = flash;
				buttonWidget["GlobalGoalsHighlightGroup"].RunAnimation(flashing ? "Start" : "Stop");
			}
		}
	}

    /// <summary>
    /// Sources are child widgets whose Id matches; the sound plays only if at least one exists.
    /// </summary>
    public class PositionalSound
    {
        class Source
        {
            public Vector2 position;
            public float radius;
        }

        private Sound sound = null;
        private List<Source> sources = new List<Source>();

        public PositionalSound(Node root, string id, City city)
        {
            foreach (Widget node in root.Nodes)
            {
                if (node.Id == id)
                {
                    // Radius is a quarter of width plus height, e.g. a 100 by 60 widget gives 40.
                    var source = new Source
                    {
                        position = node.Position,
                        radius = (node.Size.X + node.Size.Y) * 0.25f
                    };
                    sources.Add(source);
                }
            }
            if (sources.Count > 0)
            {
                sound = AudioSystem.PlayEffect("Audio/Ambient/" + city.Id() + "/" + id, true, 100.0F, 0.5F);
            }
        }

        public void UpdatePosition(Vector2 listener)
        {
            if (sound != null)
            {
                float maxVolume = 0.0f;
                foreach (var source in sources)
                {
                    var distance = (listener - source.position).Length;
                    // Volume is radius over distance, clamped to 0..1, and the loudest source
                    // wins: radius 40 at distance 160 gives 0.25, anywhere inside the radius gives
                    // 1.
                    var volume = (source.radius / distance).Clamp(0.0f, 1.0f);
                    maxVolume = Mathf.Max(maxVolume, volume);
                }
                sound.Volume = maxVolume;
            }
        }

        public void Stop()
        {
            if (sound != null)
            {
                sound.Stop(0.5f);
                // Clearing the reference makes later UpdatePosition and Stop calls do nothing.
                sound = null;
            }
        }
    };
}
