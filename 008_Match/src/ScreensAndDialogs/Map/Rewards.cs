/*
 * Holds one level's rewards. AreEmpty checks only goldBunch and dailyEvent and ignores
 * HasResource, Score and level.
 */
using Lime;

namespace Match.ScreensAndDialogs.Map
{
    public class Rewards
    {
        public bool HasResource { get; set; }
        public int Score { get; set; }
        public int goldBunch;
        public DailyEvent dailyEvent;
        public int level;
        public bool AreEmpty()
        {
            return goldBunch == 0 && dailyEvent == null;
        }
    }
}
