/*
 * Wraps a goal slot widget and reaches its children by name. GoalText holds the text, BtnGoToGoal
 * the click action, CollectedAmount the count label, and Progress is filled through Toolbox.
 */
using System;
using Lime;
using Orange;

namespace Match.ScreensAndDialogs.Map
{
    public class Goal
    {
        public const float DefaultPriority = 0f;

        public Widget Slot;

        internal float priority;

        public string Text
        {
            get => Slot["GoalText"].Text;
            set => Slot["GoalText"].Text = value;
        }

        public Action Clicked
        {
            get => Slot["BtnGoToGoal"].Clicked;
            set => Slot["BtnGoToGoal"].Clicked = value;
        }

        public float Progress
        {
            set => Toolbox.SetProgressBarSafe(Slot, "Progress", "Full", value);
        }

        public void SetIcon(string icon)
        {
            Slot["GoalTextGroup"].RunAnimation("AchievementsAndroid");
        }

        public void SetProgressWithAchievement(float progress, string achievementId, string icon)
        {
            SetIcon(icon);
            Progress = progress;
        }

        public void SetCollectProgress(int collected, int target)
        {
            // With 3 of 10, the label reads 3/10 and progress is 0.3. A zero target makes the
            // float division give infinity or NaN.
            Slot["CollectedAmount"].Text = $"{collected}/{target}";
            Progress = (float)collected / target;
        }
    }
}
