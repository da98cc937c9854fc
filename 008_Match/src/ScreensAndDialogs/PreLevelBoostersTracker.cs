/*
 * Builds the row of booster buttons shown before a level and keeps the booster selection in step
 * with it. UpdateBoosters splits every booster type into unlocked and locked, then either switches
 * both bar layouts to a challenge state and sets Locked when three times the unlocked count
 * exceeds the applicable cells, or rebuilds one button per type from a cloned template. A button
 * click toggles selection, opens a purchase flow when none are owned, or shows a description for a
 * locked type; a purchase rebuilds the row. An optional late task cycles hint animations over
 * unlocked, unselected buttons.
 */
using Match.Tutorial;
using Lime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Match.ScreensAndDialogs
{
    public class PreLevelBoostersTracker
    {
        public bool Locked { get; private set; }
        public int UnlockedCount { get { return unlockedBoosters.Count; } }

        private readonly int numBoosterApplicableCells;
        private Frame template;
        private Dialog dialog;
        private Action<string, int, int> sendKontagentBoosterPurchaseEvent;
        private City city;
        private Action onGoldChanged;
        private int numButtons;
        /// <summary>
        /// Refreshed on each UpdateBoosters call; its order decides which slots hold the unlocked
        /// buttons.
        /// </summary>
        private List<BoosterType> unlockedBoosters;
        /// <summary>
        /// Types selected through SetBoosterSelected; UnselectAll walks this list to clear their
        /// global selection flag.
        /// </summary>
        private List<BoosterType> selectedBoosters = new List<BoosterType>();
        /// <summary>
        /// Non-null once StartBlinkTask has run, which UpdateBoosters uses to restart the hint loop
        /// after a rebuild.
        /// </summary>
        private Task blinkTask;
        private bool showTutorials = true;
        private List<BoosterButton> buttons = new List<BoosterButton>();

        public PreLevelBoostersTracker(Dialog dialog, City city, int numBoosterApplicableCells,
            Action<string, int, int> sendKontagentBoosterPurchaseEvent, Action onGoldChanged, bool showTutorials = true)
        {
            this.template = (Frame)Node.CreateFromAssetBundle("Shell/UI/BonusTemplate");
            this.dialog = dialog;
            this.sendKontagentBoosterPurchaseEvent = sendKontagentBoosterPurchaseEvent;
            this.city = city;
            this.onGoldChanged = onGoldChanged;
            this.showTutorials = showTutorials;
            this.numBoosterApplicableCells = numBoosterApplicableCells;
            UpdateBoosters();
        }

        public void UpdateBoosters()
        {
            var bonusesGfx      = dialog.Root["Bonuses"];
         
            var bonusesP        = dialog.Root["BonusesPortrait"];
            
            var lockedBoosters = new List<BoosterType>();

            unlockedBoosters = Boosters.GetUnlocked(city);

            foreach (var boosterType in (BoosterType[])System.Enum.GetValues(typeof(BoosterType))) {
                if (!unlockedBoosters.Contains(boosterType)) {
                    lockedBoosters.Add(boosterType);
                }
            }

            // For example 4 unlocked boosters give 12, so with 10 applicable cells the challenge
            // state is shown and no buttons are built; with no unlocked boosters this branch is
            // skipped.
            if (unlockedBoosters.Count > 0 && unlockedBoosters.Count * 3 > numBoosterApplicableCells) {
                bonusesGfx     .RunAnimation("Challenge");
                bonusesP       .RunAnimation("Challenge");
                Locked = true;
                return; 
            }


            // Stops the running hint loop; the reference is kept, so the loop is restarted at the
            // end only if it had been started before.
            blinkTask?.Dispose();
            numButtons = unlockedBoosters.Count + lockedBoosters.Count;

			// New buttons go only into the bar for the current orientation; UpdateLayout moves
			// them when the orientation changes.
			var resBar = Application.Instance.IsPortraitOrientation ? bonusesP : bonusesGfx;

			// Old widgets are destroyed before new ones are cloned, so repeated rebuilds do not
			// stack buttons.
			foreach (var btn in buttons) {
				btn.Widget.UnlinkAndDispose();
			}
			buttons.Clear();

			for (var i = 0; i < numButtons; i++) {
                var btnGfx = template.Clone<Widget>();

                // Slots take unlocked types first, then locked ones: with 2 unlocked and 3 locked
                // types, i = 0..1 are allowed and i = 2..4 map to lockedBoosters[0..2].
                var btnType = (i < unlockedBoosters.Count) ? unlockedBoosters[i] : lockedBoosters[i - unlockedBoosters.Count];
                var allowed = i < unlockedBoosters.Count;

                var button = new BoosterButton {
                    Type = btnType,
                    Widget = btnGfx,
                    IsAllowed = allowed
                };
				// Inserted at the front, so buttons holds them in reverse slot order and the hint
				// loop walks from the last slot to the first.
				buttons.Insert(0, button);

                // Both bars' slots are emptied, which also clears any widget UpdateLayout had
                // moved into the other bar.
                bonusesGfx[$"Bonus{i + 1}"].Nodes.Clear();
                bonusesP  [$"Bonus{i + 1}"].Nodes.Clear();
                resBar    [$"Bonus{i + 1}"].AddNode(btnGfx);

                btnGfx.CenterOnParent();
                SetupBoosterButton(button);
            }

            // Animation names follow the button count, e.g. Choose5 for five types.
            bonusesGfx.RunAnimation($"Choose{numButtons}");
            bonusesP  .RunAnimation($"Choose{numButtons}");

            if (blinkTask != null)
                StartBlinkTask();
        }

        public void UnselectAll()
        {
            // Clears the global selection flag for each listed type; the list itself keeps its
            // entries.
            selectedBoosters.ForEach((t) => Boosters.SetSelected(t, false));
        }

        public void UpdateLayout(bool isLandscape)
        {
            // Going to landscape moves widgets from the portrait bar to the landscape one, and the
            // reverse otherwise; empty slots are skipped.
            var src = isLandscape ? dialog.Root["BonusesPortrait"] : dialog.Root["Bonuses"];
            var dest = !isLandscape ? dialog.Root["BonusesPortrait"] : dialog.Root["Bonuses"];
            for (var i = 1; i <= numButtons; ++i) {
                var widget = src[$"Bonus{i}"].FirstChild;
                if (widget != null) {
                    widget.Unlink();
                    dest[$"Bonus{i}"].AddNode(widget);
                }
            }
        }

        public void StartBlinkTask()
        {
            blinkTask = dialog.Root.LateTasks.Add(ShowBoostersBlinkTask);
        }

        private IEnumerator<object> ShowBoostersBlinkTask()
        {
            // One second passes before the first pass and two seconds after each pass; every
            // button that starts a hint adds a 0.2 second gap.
            yield return 1; // Delay
            while (true) {
                foreach (var button in buttons) {
                    if (button.TryRunHintAnimation()) {
                        yield return 0.2f;
                    }
                }
                yield return 2;
            }
        }

        private void ShowBoosterTutorial(Widget gfx, TutorialType tutorialType, string text) {
            // The check is repeated when the 0.4 second timer fires, so a type's tutorial appears
            // once and never while another tutorial dialog is open.
            if (!showTutorials) return;
            dialog.Root.Tasks.Add(Toolbox.Timer(0.4f, () => {
                if (!tutorialType.IsShown() && TutorialDialog.Instance == null) {
                    tutorialType.SetAsShown();

                    var localgfx = gfx;
                    // Every other button is disabled while the tutorial shows; the unlock handler
                    // restores their earlier states.
                    var disabledButtons = Toolbox.DisableAllButtonsExcept(dialog.Root, localgfx.Button("BtnBonus"));
                    dialog.NewTutorialDialog(new TutorialData {
                        Text = text,
                        Highlight = Highlight.Arrow,
                        PreferedHightlightAngle = 270,
                        PreferedHightlightAnglePortrait = 0,
                        HighlightPositionFunc = () => localgfx.CalcPositionInSpaceOf(dialog.Root),
                        UnlockHandler = () => Toolbox.SetEnabledStateBackForButtons(disabledButtons),
                    });
                }
            }));
        }

        private void SetupBoosterButton(BoosterButton button)
        {
            var gfx = button.Widget;
            var type = button.Type;
            var allowed = button.IsAllowed;

            // Show tutorials for the first level
            if (TutorialDialog.Instance == null && allowed) {
                if (type.ToString() == "HorizontalVerticalLightningDoubleBomb") {
                    ShowBoosterTutorial(gfx, TutorialType.FirstBoosterAtLevelStart, "[92]Use your free Combo boost to start the level with 2 Line Crushes and 1 bomb boost!");
                }
                if (type == BoosterType.Lightning) {
                    ShowBoosterTutorial(gfx, TutorialType.LightningBonus, "[96]Use your free Lightning Bolt boost to strike all gummies of the same color from the board!");
                }
            }

            gfx.RunAnimation(allowed ? "Def" : "Locked");

            gfx["IcoGroup"]["Texture"].RunAnimation(type.ToString());
            var counterGroup = gfx["CounterGroup"];
            // A zero count or a locked type forces the type unselected and hides the counter.
            if (Boosters.GetCount(type) == 0 || !allowed) {
                SetBoosterSelected(type, false);

                counterGroup.Visible = false;
            } else {
                string counterText = Boosters.GetCount(type).ToString();

                counterGroup.Visible = true;
                counterGroup["Counter"].Text = counterText;
                counterGroup.AdjustForLength(counterText);
            }

            gfx["PlusGroup"].Visible = (Boosters.GetCount(type) == 0) && allowed;
            // These static states set the look at build time; clicks below use the Show/Hide and
            // Press/Release transitions instead.
            gfx["Selection"]       .RunAnimation(Boosters.IsSelected(type) ? "Shown" : "Hidden");
            gfx["IcoGroup"]        .RunAnimation(Boosters.IsSelected(type) ? "Pressed" : "Released");

            // Assigned rather than added, so each rebuilt button holds a single handler.
            gfx["BtnBonus"].Clicked = () => {
                if (TutorialDialog.Instance != null) TutorialDialog.Instance.Close();

                if (allowed) {
                    // With none owned, a click opens the purchase flow instead of toggling; after
                    // buying, the items are added, saved and selected, and the row is rebuilt.
                    if (Boosters.GetCount(type) == 0) {
                        ShowPurchaseDialog(type, (gotItems, forPrice) => {
                            Boosters.Add(type, gotItems, Kontagent.Location.Match3, "coins", false, false);
                            The.ApplicationData.Save();

                            gfx["CounterGroup"].Visible = true;
                            gfx["CounterGroup"]["Counter"].Text = Boosters.GetCount(type).ToString();
                            gfx["PlusGroup"].Visible = false;

                            SetBoosterSelected(type, true);
                            gfx["Selection"].RunAnimation(Boosters.IsSelected(type) ? "Show" : "Hide");
                            gfx["IcoGroup"] .RunAnimation(Boosters.IsSelected(type) ? "Press" : "Release");

                            string kontagentName = Boosters.GetKontagentName(type);
                            if (kontagentName != null) {
                                // The purchase event is sent only for types that have a tracking
                                // name.
                                sendKontagentBoosterPurchaseEvent(kontagentName, gotItems, forPrice);
                            }
                            onGoldChanged.SafeInvoke(); // For goldBar to be updated
                            // The rebuild disposes this widget, so the updates just above are
                            // replaced by the new button's state.
                            UpdateBoosters();
                        });
                    } else {
                        // Flips the current selection of an owned, unlocked type.
                        SetBoosterSelected(type, !Boosters.IsSelected(type));
                        gfx["Selection"].RunAnimation(Boosters.IsSelected(type) ? "Show" : "Hide");
                        gfx["IcoGroup"] .RunAnimation(Boosters.IsSelected(type) ? "Press" : "Release");
                    }
                } else {
                    new BoosterDescriptionDialog(type.ToString());
                }
            };
        }

        private void SetBoosterSelected(BoosterType type, bool value) {
			Boosters.SetSelected(type, value);
			if (value)
                selectedBoosters.Add(type);
            else
                selectedBoosters.Remove(type);
        }

        private void ShowPurchaseDialog(BoosterType type, BuyPacks.OnPurchaseHandler onPurchase) {
            Boosters.ShowPacksPurchaseDialog(city, type, onPurchase);
        }

		class BoosterButton
		{
			public BoosterType Type;
            public Widget Widget;
			public bool IsAllowed;

            public bool TryRunHintAnimation()
            {
                // Only unlocked, unselected buttons hint; the result tells the loop whether to
                // wait 0.2 seconds.
                if (IsAllowed && !Boosters.IsSelected(Type)) {
                    Widget["BtnBonus"].RunAnimation("Hint");
                    return true;
                } else {
                    return false;
                }
            }
		}
	}
}
