/*
 * Holds three strings passed to the constructor as read-only properties Greetings, Goal and
 * Gratitude. Nothing changes them after construction.
 */
using Lime;
using Match.Tutorial;
using Orange;

namespace Match.ScreensAndDialogs.Map
{
    public class CollectibleData
    {
        public string Greetings { get; private set; }
        public string Goal { get; private set; }
        public string Gratitude { get; private set; }

        public CollectibleData(string greetings, string goal, string gratutide)
        {
            this.Greetings = greetings;
            this.Goal = goal;
            this.Gratitude = gratutide;
        }
    }
}
