/*
 * Shows a daily event's collected-letter progress as a dialog and, for a completed event, plays
 * the reward sequence. The constructor builds one letter per event symbol inside a word container,
 * shows the coin bar at the gold total minus the event reward, and starts two root tasks. One
 * closes the dialog on any mouse release; the other unlocks the latest letter and, when the event
 * is complete, runs the celebration, flies the reward to the coin icon and rolls the coin bar up
 * to the real gold total before closing.
 */
using Lime;
using Match;
using Match.ScreensAndDialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Match.ScreensAndDialogs
{
    internal class ProgressCookingFever : Dialog
    {
        private readonly LetsEat.Scenes.ProgressCookingFever kumquatRoot;
        private readonly List<Source.ScreensAndDialogs.ProgressCookingFeverStuff.Letter> letters = new List<Source.ScreensAndDialogs.ProgressCookingFeverStuff.Letter>();
        private readonly DailyEvent eventData;
        private readonly SceneElements.ResourcesBar resourcesBar;

        public ProgressCookingFever(DailyEvent eventData) : base("Shell/ProgressCookingFever", layer: Layer.Dialog)
        {
            this.eventData = eventData;
            this.kumquatRoot = new LetsEat.Scenes.ProgressCookingFever(Root);
            this.resourcesBar = new SceneElements.ResourcesBar(kumquatRoot._ResBar.It, The.Progress.GetCurrentCity(), SceneElements.TopBarDisplayModes.OnlyCoins, true);
            Customize();
            Root.Tasks.Add(WaitForCloseTask);
            Root.Tasks.Add(ShowProgressTask);
            kumquatRoot._Word.RunAnimationShow();
            // The coin bar group appears only for completed events, the only case that plays the
            // reward fly.
            if (eventData.IsCompleted())
            {
                kumquatRoot._ResBarGroup.RunAnimationShow();
            }
            ((Node)Root["Host02"]).RunAnimation("Idle");
        }

        /// <summary>
        /// Hides the word and, for completed events, the coin bar group, mirroring what the
        /// constructor showed.
        /// </summary>
        public override void Close()
        {
            base.Close();
            kumquatRoot._Word.RunAnimationHide();
            if (eventData.IsCompleted())
            {
                kumquatRoot._ResBarGroup.RunAnimationHide();
            }
        }

        private void Customize()
        {
            // Add letters
            foreach (var symbol in eventData.Symbols)
            {
                // step 1: clone letter container
                var externallyControlledLetter = kumquatRoot._LetterTemplate.Clone();
                externallyControlledLetter.It.Visible = true;

                // step 2: position
                externallyControlledLetter.It.AddToNode(kumquatRoot._WordContainer.It);
                // Centers each letter vertically within the word container.
                externallyControlledLetter.It.Y = kumquatRoot._WordContainer.It.Height / 2;

                // step 3: create complex version of letter
                letters.Add(new Source.ScreensAndDialogs.ProgressCookingFeverStuff.Letter(externallyControlledLetter, symbol, eventData));
            }

            var letterWith = kumquatRoot._LetterTemplate.It.Width * kumquatRoot._LetterTemplate.It.Scale.X;
            // Width fits all letters plus 30 between neighbours: three letters 40 wide at scale 1
            // give 40*3 + 30*2 = 180.
            kumquatRoot._WordContainer.It.Width = letterWith * eventData.Symbols.Count + 30 * (eventData.Symbols.Count - 1);

            // show the gold count without the event reward
            resourcesBar.CoinsUpdater.Set(The.Progress.Gold - eventData.GoldFeverReward, true);
            // This amount is the part the fly animation later rolls into the coin bar.
            kumquatRoot._Reward._Amount.It.Text = eventData.GoldFeverReward.Localize();
            kumquatRoot._Reward._Amount.It.OverflowMode = TextOverflowMode.Ellipsis;
        }

        private IEnumerator<object> WaitForCloseTask()
        {
            // Any mouse release closes the dialog, even partway through the sequence, since this
            // task runs beside ShowProgressTask.
            yield return Task.WaitWhile(() => !Root.Input.WasMouseReleased());
            Close();
        }

        private IEnumerator<object> ShowProgressTask()
        {
            // wait a moment
            yield return 1.3f;

            // unlock the newly collected letter
            yield return letters[eventData.LastCollectedSymbolIndex].RunUnlockAnimation();

            // An incomplete event stops after the unlock animation and waits for the player's
            // release to close.
            if (eventData.IsCompleted())
            {
                List<Frame> finalAnimations;
                yield return 0.3f;
                // celebrate 
                finalAnimations = letters.Select(l => l.RunFinalAnimation()).ToList();

                // Waits until every letter's final animation has stopped.
                yield return Task.WaitWhile(() => finalAnimations.Any(a => a.IsRunning));

                yield return 0.25f;

                yield return kumquatRoot._Box.RunAnimationEventComplete();

                // show reward
                yield return kumquatRoot._Reward.RunAnimationShow();

                yield return 2f;

                // run animation fly
                var spline = kumquatRoot._Reward._Spline.It;
                // The coin icon position is taken in spline space and divided by the spline size,
                // so the End point gets it as a fraction of the spline.
                var resBarPos = (kumquatRoot._ResBar.It)["CoinsIcon"].CalcPositionInSpaceOf(spline) / spline.Size;
                spline.Find<SplinePoint>("End").Position = resBarPos;

                // The AddResources marker in the fly animation starts the coin roll, so the count
                // rises as the reward lands.
                kumquatRoot._Reward.It.Markers["AddResources"].CustomAction = () => resourcesBar.CoinsUpdater.RollTo(The.Progress.Gold);

                yield return kumquatRoot._Reward.RunAnimationFly();

                // wait final roll resource bar
                kumquatRoot._Reward.It.Visible = false;
                // Waits for the coin roll to finish before the short pause and close.
                yield return Task.WaitWhile(resourcesBar.IsPlaying);
                yield return 0.25f;

                Close();
            }
        }
    }
}
