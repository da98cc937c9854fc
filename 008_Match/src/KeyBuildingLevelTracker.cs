/*
 * Runs a key-building challenge as a chain of rounds on one shared transition frame. The
 * constructor builds the frame around a present widget, registers it as a visible dialog and
 * starts MainTask on the world's task list. MainTask groups the tier's levels into rounds and
 * shows the round transition. It then swaps in a new game screen, waits for its LevelCompleted
 * event and carries one move budget from round to round. A loss sends the player back to the map;
 * clearing every round runs LastTransitionTask. That task marks the building as built, opens the
 * map and passport dialog, and flies the present onto the dish widget through SyncBuildingsTask.
 */
using Lime;
using System;
using System.Collections.Generic;
using System.Linq;
using Yuzu;
using Match.ScreensAndDialogs.GameScreen;
using Match.ScreensAndDialogs.Map;
using System.Collections;

namespace Match
{
    public class KeyBuildingLevelTracker
    {
		/// <summary>
		/// The transition frame is reused for every round and for the final sequence. Each show
		/// pushes it into the world and each hide unlinks it again; transitionDialog is added once
		/// here and removed after every hide.
		/// </summary>
		City city;
        LevelsGroup levels;
        int buildingId;
        Frame transition;
        Action onClosePreviousScreen;
        Dialog transitionDialog;

		/// <summary>
		/// Per-city template scenes are loaded once per City key and then only cloned, so callers
		/// never change the cached instance.
		/// </summary>
		private static Dictionary<City, Widget> kbPresentTemplates = new Dictionary<City, Widget>();

		public KeyBuildingLevelTracker(City city, LevelsGroup levels, int buildingId, Action onClosePreviousScreen)
        {
            this.city = city;
            this.levels = levels;
            this.buildingId = buildingId;
            this.onClosePreviousScreen = onClosePreviousScreen;

            // buildingId is zero-based, while the error text shows it one-based.
            if (buildingId >= levels.KeyBuildingsCount)
            {
                throw new Lime.Exception("KB {0} does not have KB levels", buildingId + 1);
            }

            Widget kbPresent = CookKBPresent(city, buildingId);
            // Dish node ids begin with the one-based id in two digits, so buildingId 2 matches ids
            // starting with "03". First throws if no node matches.
            Node dishAni = kbPresent.Nodes.First(n => n.Id.StartsWith((buildingId + 1).ToString("D2")));
            Widget kbDescriptionAni = kbPresent["KBdescription"];

            transition = (Frame)Node.CreateFromAssetBundle("Shell/KBTransition");
            Widget host = transition["Host02"];
            PrepareHostAnims(host);

			// The marker actions below fire when the frame or its child animation passes those
			// markers during playback.
			city.SetupKBTransition(transition);

			transitionDialog = new Dialog {
                Root = transition
            };

            Dialog.VisibleDialogs.Add(transitionDialog);

            transition["Build"].AddNode(kbPresent);
            transition["CoverGroup"].Markers.Find("Present").CustomAction = () =>
            {
                dishAni.RunAnimation("Uncover");
                kbDescriptionAni.RunAnimation("Show");
            };

            transition.Markers["LastHide"].CustomAction = () =>
            {
                kbDescriptionAni.RunAnimation("Hide");
            };

            transition.Markers["HostArrival"].CustomAction = () =>
            {
                host.RunAnimation("Focus01Continue");
            };

            ((IText)transition["Round1"]["RoundTitleText"]).OverflowMode = TextOverflowMode.Minify;

            // MainTask runs as a world task from here on, so the constructor returns before any
            // round is shown.
            The.World.Tasks.Add(MainTask());

            The.Application.OrientationChanged += OnOrientationChanged;
            // Called once at once so the frame fits the current orientation before any change
            // event.
            OnOrientationChanged();
        }

		private void OnOrientationChanged()
		{
			Toolbox.AdjustOrientation(transition);
		}

		private IEnumerator<object> MainTask()
        {
            LevelInfoTierPack kbLevels = levels.KeyBuildings[buildingId];
            int curLevel = 0;
            int round = 0;

            GameScreen gs = null;

            var cityData = city.Data(The.Progress);
            if (!cityData.KbLevels.ContainsKey(buildingId))
            {
                cityData.KbLevels[buildingId] = new LevelStats();
            }

            // Every round draws on one move budget, the sum of all level turn limits; limits 20,
            // 25 and 30 give 75.
            int totalTurnsLimit = kbLevels.Sum(level => level.turnLimit);
            int movesLeft = totalTurnsLimit;

            // Each round takes the next level plus up to its extraBoards following levels. With
            // five levels and extraBoards = 1 on the first, round 1 plays levels 0 and 1 and
            // curLevel becomes 2. The extraBoards values of the levels taken in are ignored.
            while (curLevel < kbLevels.Count)
            {
                List<LevelInfo> boards = new List<LevelInfo>() { kbLevels[curLevel] };

                int extraBoardsCount = kbLevels[curLevel].extraBoards;
                ++curLevel;
                while (boards.Count < extraBoardsCount + 1 && curLevel < kbLevels.Count)
                {
                    var levelInfo = kbLevels[curLevel];
                    boards.Add(levelInfo);
                    ++curLevel;
                }

                ++round;

                bool won = false;
                bool lose = false;

                // From round 2 on the previous screen still exists, and its limits widget goes to
                // layer 20, above the frame's layer 19, so it stays visible while it animates to
                // the middle.
                if (round > 1)
                {
                    gs.GetLimitsWidget().Layer = 20;
                    gs.GetLimitsWidget().RunAnimation("ToMiddle");
                }
                yield return ShowRoundTransitionTask(transition, round);

                onClosePreviousScreen?.Invoke();
				// Session data is moved to the new screen, so spend and collect counts add up
				// across rounds for the final end event.
				LevelPlaySessionData sessionData = gs?.SessionData;
                gs?.Close();

                // topScore records the highest round reached, not a points score.
                cityData.KbLevels[buildingId].topScore = Math.Max(cityData.KbLevels[buildingId].topScore, round);
				gs = new GameScreen(city,
                    boards.ToArray(),
                    cityData.KbLevels[buildingId].attempts,
                    true,
                    "KB " + (buildingId + 1).ToString(),
                    false,
                    true,
                    new LevelIdentity(city, round, buildingId),
                    kbRound: round,
                    turnLimitOverride: movesLeft);

                if (sessionData != null)
                {
                    gs.SessionData = sessionData;
                }

                GameScreen lastGs = gs;
                // The stash is saved before play so the start event's data is kept on disk.
                LevelStash stash = new LevelStash() {
                    LocationStats = Kontagent.StatLocation.FetchFromGameScreen(null),
                    UserStats = Kontagent.StatUserStats.Fetch()
                };
                The.Progress.LevelStash = stash;
                The.ApplicationData.Save();
                Kontagent.FireEvent(Kontagent.Category.Progression, "level", "", Kontagent.StatsAction.Start, 0, new Kontagent.StatStandard(), stash.LocationStats, stash.UserStats, new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest());

                if (round > 1)
                {
                    gs.GetLimitsWidget().Layer = 20;
                }

                gs.board.Locked = true;
                bool gsDone = false;

                // A replay resets curLevel, round and the budget, and it counts as won, so the
                // outer loop starts again at round 1 instead of returning to the map. Otherwise
                // the budget drops by turns made and rises by moves gained: 75 - 18 + 3 = 60.
                gs.LevelCompleted += (object s, Match.ScreensAndDialogs.GameScreen.LevelCompleteArgs e) =>
                {
                    won = e.IsWon || e.IsReplay;
                    if (e.IsReplay)
                    {
                        curLevel = 0;
                        round = 0;
                        movesLeft = kbLevels.Sum(level => level.turnLimit);
                        cityData.KbLevels[buildingId].attempts++;
                        SendKontagentCall(gs, won: false, lose: true, totalTurnsLimit: totalTurnsLimit);
                    }
                    else
                    {
                        movesLeft -= gs.board.TurnsMade;
                        movesLeft += gs.TotalGainedMoves;
                    }

                    // A replay is never reported as a loss, so lose only marks a real failure.
                    lose = e.IsLose && !e.IsReplay;
                    gsDone = true;
                    // rating keeps the highest round actually won, apart from replays.
                    if (e.IsWon) cityData.KbLevels[buildingId].rating = Math.Max(cityData.KbLevels[buildingId].rating, round);
                };

                // The limits widget drops back to layer 0 only after the hide transition has
                // finished.
                yield return HideRoundTransitionTask(transition, gs, round);
                gs.GetLimitsWidget().Layer = 0;
                gs.ShowGoals();

                // Polls once per frame until the LevelCompleted handler sets gsDone.
                while (!gsDone)
                {
                    yield return null;
                }

                // Not winning ends the whole challenge: the map is rebuilt, the attempt is
                // counted, the end event is sent and the task stops without the final transition.
                if (!won)
                {
                    Match.ScreensAndDialogs.Map.Map.Create(city, false, -1, -1, false);
                    gs.Close();
                    cityData.KbLevels[buildingId].attempts++;
                    SendKontagentCall(lastGs, won: false, lose: lose, totalTurnsLimit: totalTurnsLimit);
                    yield break;
                } else
                {
                    SendKontagentCall(lastGs, won: true, lose: false, totalTurnsLimit: totalTurnsLimit);
                }
            }

            var kbData = The.Progress.GetCityData(city).KeyBuildings[buildingId];
            yield return LastTransitionTask(transition, gs);

            // Attempts and completed replays are counted only after the final transition and the
            // map sequence have finished.
            cityData.KbLevels[buildingId].attempts++;
            cityData.KbLevels[buildingId].alreadyCompleteReplays++;

            The.Application.OrientationChanged -= OnOrientationChanged;
            The.ApplicationData.Save();
        }

		/// <summary>
		/// Clears the saved stash and saves before sending the end event. The outcome is "complete"
		/// when won, "fail" when lost and "abandon" otherwise. One life counts as spent only on a
		/// loss without infinite lives.
		/// </summary>
		private static void SendKontagentCall(GameScreen gameScreen, bool won, bool lose, int totalTurnsLimit)
		{
			The.Progress.LevelStash = null;
			The.ApplicationData.Save();
			LevelPlaySessionData sd = gameScreen.SessionData;
			Kontagent.FireEvent(Kontagent.Category.Progression, "level",
				won ? "complete" : (lose ? "fail" : "abandon"),
				Kontagent.StatsAction.End, 0,
				new Kontagent.StatStandard(),
				Kontagent.StatLocation.FetchFromGameScreen(gameScreen),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatSpend(sd.PowerUpsUsed, sd.GoldSpent, 0,
					won || The.Progress.InfiniteLives() ? 0 : (lose ? 1 : 0)),
				new Kontagent.StatCollect(sd.PowerUpsBought, sd.GoldBought, 0, sd.LivesCollected, 0),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest(),
				Kontagent.StatCloseness.FromGameScreen(gameScreen, totalTurnsLimit),
				Kontagent.StatDirector.FromGameScreen(gameScreen),
				Kontagent.StatBoard.FromGameScreen(gameScreen),
				Kontagent.StatSgf.FromGameScreen(gameScreen),
				Kontagent.StatNetCoins.FromGameScreen(gameScreen, 0),
				Kontagent.StatBonus.FromGameScreen(gameScreen));
		}

		/// <summary>
		/// Chains the host's transitions. For each child node that has one of the listed markers,
		/// the matching "GoTo" marker is pointed at the next animation's "Trans" marker. For
		/// example, a node with "Eat03" has "Eat03GoTo" jump to "Happy03FastTrans".
		/// </summary>
		private static void PrepareHostAnims(Widget host)
		{
			(string anim, string transEndAnim)[] anims = {
                               ("Focus01", "Eat03"),
                               ("Eat03", "Happy03Fast"),
                               ("Happy03Fast", "Happy02")
                           };
			foreach (var n in host.Nodes) {
				foreach ((string anim, string transEndAnim) in anims) {
					if (n.Markers.TryFind(anim) != null) {
						var m = n.Markers.TryFind(anim + "GoTo");
						if (m != null) {
							m.JumpTo = transEndAnim + "Trans";
						}
					}
				}
			}
		}

		IEnumerator<object> LastTransitionTask(Frame frame, GameScreen gs)
        {
            var kbData = The.Progress.GetCityData(city).KeyBuildings[buildingId];

            // Same setup as ShowRoundTransitionTask: update once, put the frame above the game
            // screen on layer 19, size it to the world and limit input to it.
            frame.Update(0);
            frame.Layer = 19;
            frame.PushToNode(The.World);
            frame.Size = The.World.Size;

            frame.Input.RestrictScope();

            // Round 4 plays "Round3End"; isLast skips the text update and the three-second wait.
            yield return SwitchRoundTask(frame, 4, true);
            gs?.Close();

            {
                // The invitation list is padded with false so that index buildingId exists before
                // it is set.
                var shownKbsInvites = city.Data(The.Progress).ShownKeyBuildingsInvitations;
                while (buildingId >= shownKbsInvites.Count)
                {
                    shownKbsInvites.Add(false);
                }
                shownKbsInvites[buildingId] = true;

                if (!kbData.IsBuilt)
                {
                    kbData.IsBuilt = true;
					kbData.IsBuildingInProgress = true;
                }
            }

            Map map = Map.Create(city, false, -1, -1, false);
            map.IsBuildingKb = true;
            var params_ = new PassportParams
            {
                StartKb = buildingId,
                StartCity = city,
                Immediately = true,
                FadeInRecipe = true,
                ShowCityCompletion = buildingId == city.GetLastKbId()
            };

            PassportDialog passportDialog = map.ShowRestaurantDialog(customParams:params_);
            // Waits for a click on the transition before the passport's "Shown" animation starts.
            yield return Dialog.WaitClickTask(transition);
            passportDialog.Root.RunAnimation("Shown");

            map.PrepareKeyBuildingConstruction(buildingId);
            // This is a delegate so every call reads the current left page's building widget.
            Func<Widget> mapBuilding = () => (passportDialog.passport.LeftPage as Match.Passport.DishLeftPage).KbWidget;

            transition["CoverGroup"].RunAnimation("MoveToPlace");

            frame.Tasks.Add(SyncBuildingsTask(mapBuilding));

            // The real building stays hidden while the present flies toward it, and it is shown
            // once the frame animation ends.
            mapBuilding.Invoke().Visible = false;
            // Hooking main animation later so we can override marker behaviout with CustomAction
            frame.RunAnimation("LastHide");
            map.RefreshMoneyAndResources();

            // Yielding the frame waits until its running animation stops.
            yield return frame;
            mapBuilding.Invoke().Visible = true;

            frame.Input.DerestrictScope();
            frame.UnlinkSafe();
            // Hooking dialog off to complete run animation
            Dialog.VisibleDialogs.Remove(transitionDialog);

            while (!passportDialog.IsClosed) yield return null;
            // Construction on the map starts only after the passport dialog closes.
            map.ConstructKeyBuilding(buildingId);
        }

		/// <summary>
		/// Each frame this moves the spline's "End" point to the target's centre, using coordinates
		/// relative to the spline size. It also rewrites the last Scale keyframe so that the flying
		/// building ends at the target's on-screen size. ResetCache makes the animator use the
		/// changed key. Once the parent animation stops, it runs "Moved" and ends.
		/// </summary>
		IEnumerator<object> SyncBuildingsTask(Func<Widget> targetKB)
        {
            Widget building = transition["Build"];

            Widget box = transition["CoverGroup"];
            Spline spline = box["Spline"] as Spline;
            SplinePoint finish = spline.Find<SplinePoint>("End");
            // Hacked a little...
            IKeyframe scaleAnimator = building.Animators["Scale"].Keys.Last();
            // Local scale divided by world scale removes the ancestors' scaling from the building.
            Vector2 buildingAdditionalScale = building.Scale / building.LocalToWorldTransform.ToTransform2().Scale;

            while (true)
            {
                var target = targetKB();
                finish.Position = target.CalcTransitionToSpaceOf(spline).TransformVector(target.Size * 0.5f) / spline.Size;
                Vector2 targetAdditionalScale = target.LocalToWorldTransform.ToTransform2().Scale;

                // With target world scale 1, target size 200, building size 100 and additional
                // scale 0.5, the key becomes 1 * 200 / 100 * 0.5 = 1.
                scaleAnimator.Value = targetAdditionalScale * target.Size / building.Size * buildingAdditionalScale;
                building.Animators["Scale"].ResetCache();

                if (building.ParentWidget.IsStopped)
                {
                    building.ParentWidget.RunAnimation("Moved");
                    break;
                }

                yield return null;
            }
        }

		/// <summary>
		/// Plays the previous round's end animation, so round 3 plays "Round2End". For a normal
		/// round it then sets the texts, waits for the animation and holds up to three seconds or
		/// until a mouse release. Last, it waits for the frame again.
		/// </summary>
		IEnumerator<object> SwitchRoundTask(Frame frame, int round, bool isLast = false)
        {
            frame.RunAnimation($"Round{round-1}End");

            Widget roundGroup = frame["Round1"];

            if (!isLast)
            {
                roundGroup["RoundNumberText"].Text = round.ToString();
                roundGroup["RoundTitleText"].Text = $"{city.GetRecipes(buildingId)[round - 1].Localize()}!";
            }

            // The round texts are set before the end animation is awaited, so the next round's
            // title is already in place when it shows.
            yield return frame;

            if (!isLast)
            {
                // waiting 3 seconds or press anywhere

                for (float passed = 0; passed < 3; passed += Task.Current.Delta)
                {
                    if (frame.Input.WasMouseReleased(0))
                    {
                        break;
                    }
                    yield return null;
                }
            }

            yield return frame;
        }

		IEnumerator<object> ShowRoundTransitionTask(Frame frame, int round)
        {
            frame["Round1"]["RoundTitleText"].Text = city.GetRecipes(buildingId)[round - 1].Localize() + "!";
            frame.Update(0);
            frame.Layer = 19;
            frame.PushToNode(The.World);
            frame.Size = The.World.Size;

            frame.Input.RestrictScope();
            // Only round 1 has its own show animation; later rounds go through the previous
            // round's end animation instead.
            if (round == 1)
            {
                frame["Round1"]["RoundNumberText"].Text = round.ToString();
                frame["Round1"]["RoundTitleText"].Text
                    = city.GetRecipes(buildingId)[round - 1].Localize() + "!";
                frame.RunAnimation("Round1Show");

                yield return frame;
            }
            else
            {
                yield return SwitchRoundTask(frame, round);
            }

			TutorialDialog.Instance?.Close();
        }

		/// <summary>
		/// Hides the frame after the new game screen is built. For later rounds it also animates
		/// the limits widget back. Afterwards the frame is unlinked and input released, so the next
		/// ShowRoundTransitionTask can push it again.
		/// </summary>
		IEnumerator<object> HideRoundTransitionTask(Frame frame, GameScreen gs, int round)
        {
            frame.RunAnimation($"Round{round}Hide");

            if (round != 1)
            {
                gs.Root["UILeftTopSO/Limits"].RunAnimation("FromMiddle");
            }

            yield return frame;

            frame.Input.DerestrictScope();
            frame.UnlinkSafe();
            Dialog.VisibleDialogs.Remove(transitionDialog);
        }

		/// <summary>
		/// Advances the present by 0.05 seconds, sets its last node to "Def" and clears its
		/// markers, so no marker actions from the template scene run inside the transition.
		/// </summary>
		public static Widget CookKBPresent(City city, int id)
        {
            Widget present = CookKbCompletedPresent(city, id, withoutDesc: false);
            present.Update(0.05f);
            present.Nodes.Last().RunAnimation("Def");
            present.Markers.Clear();
            return present;
        }

		/// <summary>
		/// Clones the cached city template and runs the animation named for the one-based two-digit
		/// id. Only StarsGroup, Stars, KBdescription and the nodes for this building are kept.
		/// withoutDesc disposes the description; otherwise its ribbon is set to this building and
		/// the dish is made visible.
		/// </summary>
		public static Widget CookKbCompletedPresent(City city, int id, bool withoutDesc = false)
        {
            Widget kbPresentTemplate;

            if (!kbPresentTemplates.TryGetValue(city, out kbPresentTemplate))
            {
                kbPresentTemplates.Add(
                    city,
                    kbPresentTemplate = (Frame)Node.CreateFromAssetBundle(city.GetKBPresentationScenePath())
                );
            }

            kbPresentTemplate = kbPresentTemplate.Clone<Widget>();
            string buildingIdStr = (id + 1).ToString("D2");
            kbPresentTemplate.RunAnimation(buildingIdStr);

            Node dishAni = kbPresentTemplate.Nodes.First(n => n.Id.StartsWith(buildingIdStr));

            // The node list is copied because nodes are unlinked during the loop.
            foreach (Node node in kbPresentTemplate.Nodes.ToList())
            {
                if (node.Id != "StarsGroup" && node.Id != "Stars" && node.Id != "KBdescription")
                {
                    if (!node.Id.StartsWith(buildingIdStr))
                    {
                        node.Unlink();
                    }
                }
            }

            var descriptionNode = kbPresentTemplate["KBdescription"];

            if (withoutDesc)
            {
                descriptionNode.UnlinkAndDispose();
            } else
            {
                descriptionNode["RibbonGroup"].RunAnimation(buildingIdStr);
                dishAni.AsWidget.Visible = true;
            }

            return kbPresentTemplate;
        }
    }
}
