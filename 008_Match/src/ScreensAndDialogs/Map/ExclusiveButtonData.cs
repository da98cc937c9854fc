/*
 * Pairs one button with a map from buttons to flags. Both are set only by the constructor, and the
 * dictionary reference is stored as given.
 */
using System.Collections.Generic;
using Lime;

namespace Match.ScreensAndDialogs.Map
{
    public class ExclusiveButtonData
    {
        public Button ExclusiveButton { get; private set; }
        public Dictionary<Button, bool> ButtonLocks { get; private set; }

        public ExclusiveButtonData(Button exclusiveButton, Dictionary<Button, bool> buttonLocks)
        {
            this.ButtonLocks = buttonLocks;
            this.ExclusiveButton = exclusiveButton;
        }
    }
}
