/*
 * Italy city map. Static tables give each key building's dish name, helper message and three
 * recipe steps, indexed by key building id, with Pesto at id 12 as the first dish.
 * CreateCollectibles builds one tier tutorial collectible from the config's first collectible
 * entry and six quest collectibles from the next six. Scene setup adds tap reactions to map
 * objects. The arrival sequence locks bullets and dragging until level one opens. The city events
 * queue bonus dialogs that consume the pending power-up and booster lists in The.Progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Tutorial;
using BradeRen;

namespace Match.ScreensAndDialogs.Map
{
    public partial class Italy : Map
    {
        /// <summary>
        /// Indexed by key building id: entry 0 is Lasagna (LasagnaId) and entry 12 is Pesto
        /// (PestoId).
        /// </summary>
        public static readonly string[] KeyBuildingNames = new string[] {
            "[]Lasagna",
            "[]Black Ravioli with Shrimps",
            "[]Pear and Gorgonzola Pizza",
            "[]Caprese Salad",
            "[]Minestrone Soup",
            "[]Cannelloni with Truffles",
            "[]Marinated Swordfish",
            "[]Salmon Fettuccine",
            "[]Porchetta",
            "[]Risotto with King Prawns",
            "[]Pasta and Turkey Meatballs",
            "[]Tiramisu with Gold Flakes",
            "[]Pesto Sauce",
        };

        /// <summary>
        /// Parallel to KeyBuildingNames, with the same index for each building; the last entry
        /// belongs to Pesto.
        /// </summary>
        public static readonly string[] KeyBuildingHelperMessages = new string[] {
            "[]Your Italian odyssey continues with the ultimate pasta recipe.",
            "[]WHAM! A pasta adventure for your taste buds.",
            "[]This dish turns cheese into the greatest taste known to man.",
            "[]A simple dish with a bright taste to start any meal.",
            "[]Splash into a party of succulent tastes.",
            "[]The next dish is a tubular thrill with a bold, new twist.",
            "[]En garde! Take seafood to the next level.",
            "[]Noodle on this gourmet masterpiece!",
            "[]Chef {player_name}, this is your chance to experience juicy perfection!",
            "[]The pride of Northern Italy! Fit for a king!",
            "[]WHAM! A comfort food classic… reborn!",
            "[]Sweet! A rich dessert is waiting for you!",
            "[]Your first dish is like a taste of Italian summer.",
        };

        /// <summary>
        /// Keyed by key building id, each with three numbered steps; every id from 0 to 12 has an
        /// entry.
        /// </summary>
        public static readonly Dictionary<int, string[]> Recipes = new Dictionary<int, string[]>()
        {
            //Pesto
            {
                Italy.PestoId, new string[] { "[]1. Drop basil leaves in a bowl", "[]2. Grind it with pine nuts", "[]3. Blend it with olive oil" }
            },
            //Lasagna
            {
                LasagnaId, new string[] { "[]1. Fry ground meat", "[]2. Add tomato sauce", "[]3. Layer the filling between the pasta" }
            },
            //Ravioli
            {
                1, new string[] { "[]1. Make black dough", "[]2. Wrap the shrimp filling", "[]3. Boil them" }
            },
            //Gorgonzola Pizza
            {
                2, new string[] { "[]1. Add sauce over flattened dough", "[]2. Add thinly sliced pears", "[]3. Bake it with gorgonzola" }
            },
            //Caprese Salad
            {
                3, new string[] { "[]1. Slice tomatoes", "[]2. Slice cheese", "[]3. Pour olive oil over the dish" }
            },
            //Minestrone Soup
            {
                4, new string[] { "[]1. Fry the vegetables", "[]2. Add tomato sauce", "[]3. Boil it with pasta" }
            },
            //Cannelloni
            {
                5, new string[] { "[]1. Cook the mystery pasta", "[]2. Add the truffle filling", "[]3. Bake it with cheese" }
            },
            //Marinated Swordfish
            {
                6, new string[] { "[]1. Cook a marinade", "[]2. Put swordfish slices in it", "[]3. Bake it" }
            },
            //Salmon Fettuccine
            {
                7, new string[] { "[]1. Cook green pasta", "[]2. Fry salmon", "[]3. Add sauce and red caviar" }
            },
            //Porchetta
            {
                8, new string[] { "[]1. Season the meat", "[]2. Bake it with garlic", "[]3. Slice and serve" }
            },
            //Risotto
            {
                9, new string[] { "[]1. Cook rice in broth", "[]2. Add king prawns", "[]3. Decorate with mussels" }
            },
            //Meatballs
            {
                10, new string[] { "[]1. Cook spaghetti", "[]2. Make tomato sauce with meatballs", "[]3. Mix the spaghetti with the sauce" }
            },
            //Tiramisu
            {
                11, new string[] { "[]1. Make a rich cream", "[]2. Bake Ladyfingers", "[]3. Decorate and serve" }
            },
        };

        /// <summary>
        /// Pesto is the first dish although its id is the last one. PreProcessMapScene and
        /// AreUncompletedBulletsShouldBeHidden check its key building.
        /// </summary>
        public const int PestoId = 12;
        public const int LasagnaId = 0;
        /// <summary>
        /// While Pesto is not built, uncompleted bullets are hidden once the level count equals
        /// this value.
        /// </summary>
        public const int PestoLevel = 5;

        /// <summary>
        /// Entry i belongs to config collectible i + 1, because config entry 0 is used by
        /// TierTutorialCollectible. The config therefore needs at least seven collectibles.
        /// </summary>
        readonly List<CollectibleData> collectibles = new List<CollectibleData>()
        {
            new CollectibleData(
                "[]If you say everything’s “Brilliant”, then I’ll be needing lots of sunglasses.",
                "[]Collect sunglasses for OldMan",
                "[]Perfetto! Now everyone will think I am Blaine Masters."),
            new CollectibleData(
                "[]Colombina asks to collect 10 yellow squares for her costume",
                "[]Collect all squares",
                "[]The masquerade party will be a raving success thanks to you! Do you recognize me?"),
            new CollectibleData(
                "[]Pierot wants you to collect bells for his hat",
                "[]Collect all bells",
                "[]Thank you for the hats… now my costume is complete. Let me repay you."),
            new CollectibleData(
                "[]Buongiorno! I need ten strings for my lute",
                "[]Collect all strings",
                "[]Now I can serenade with a classy song. “Yummy, yummy, yummy in my tum-tum-tum tummy.”"),
            new CollectibleData(
                "[]Colombina hopes you can collect 10 flowers",
                "[]Collect all flowers",
                "[]The flowers you gathered for the tables are perfect! And there was enough for my costume. Do you like it?"),
            new CollectibleData(
                "[]Pierot wants you to collect 10 love verses for Colombina",
                "[]Collect all verses",
                "[]Thank you for the poems! Colombina listened to them, then gave me a note with a heart.")
        };

        /// <summary>
        /// Pantaloni collectible tied to difficulty tiers. It appears at the end of the first tier
        /// once the preceding key building is built, and later points the player to the second
        /// tier.
        /// </summary>
        public class TierTutorialCollectible : ExtendedCollectible
        {
            /// <summary>
            /// True when the key building just before the collectible's one is built and the first
            /// tier end is reached. Example: with KbId 3, if the first KeyTier 0 level with Order
            /// above 30 has Order 31, at least 30 levels are needed.
            /// </summary>
            private static bool ShouldIntroduce(CityData data)
            {
                var config = CityTools.GetConfig(City.Italy);
                int tutorialsCollectibleKbId = config.Collectibles[0].KbId;
                return data.IsKeyBuildingConstructed(tutorialsCollectibleKbId - 1)
                    && data.Levels.Count >= config.Levels.First(ltp => ltp.KeyTier == 0 && ltp.Order > tutorialsCollectibleKbId * 10).Order - 1;
            }

            private static readonly CollectibleData data = new CollectibleData(
                "[]Pantaloni asks to collect 10 sunglasses",
                "[]Collect all sunglasses",
                "[]Grazie, let me repay you! I can enjoy this perfect day in sunny Italia."
            );

            /// <summary>
            /// The base receives the owner, whether the character should appear now, the
            /// collectible's key building id times ten, and the texts.
            /// </summary>
            public TierTutorialCollectible(Map owner)
                : base(owner, ShouldIntroduce(owner.cityData), CityTools.GetConfig(City.Italy).Collectibles[0].KbId * 10, data)
            {
                // On load, if the player is past the second tier start and the tutorial was never
                // shown, the tutorial is marked shown before it is queued. Marking it first means
                // it is queued only once.
                m.AfterLoad += () => {
                    var config = CityTools.GetConfig(City.Italy);
                    int levelsCount = City.Italy.Data(The.Progress).Levels.Count;
                    int secondTierStart = config.Levels.First(ltp => ltp.KeyTier == 1 && ltp.Order > config.Collectibles[0].KbId * 10).Order - 1;
                    if (levelsCount > secondTierStart && !TutorialType.SecondTierCollectible.IsShown())
                    {
                        TutorialType.SecondTierCollectible.SetAsShown();
                        Root.Tasks.Add(SecondTierCollectibleTutorialTask, BeforeLevelChangeTag);
                    }
                };
                // Returns true only when this handler introduced the character. That requires the
                // building just built to precede the collectible's one, the level count to equal
                // the first tier end exactly, and the character not to have been shown yet.
                m.OnAfterKeyBuildingConstructed += kbId => {
                    var config = CityTools.GetConfig(City.Italy);
                    int collectibleKbId = config.Collectibles[0].KbId;
                    bool isPreviousBuilding = collectibleKbId == kbId + 1;
                    int levelsCount = City.Italy.Data(The.Progress).Levels.Count;
                    int firstTierFinish = config.Levels.First(ltp => ltp.KeyTier == 0 && ltp.Order > collectibleKbId * 10).Order - 1;
                    if (isPreviousBuilding && levelsCount == firstTierFinish && status == BasicCollectible.Status.NotShownYet)
                    {
                        IntroduceCharacter(true);
                        return true;
                    }
                    return false;
                };
            }

            /// <summary>
            /// The character widget; AfterLoad uses its task list to run the second tier tutorial.
            /// </summary>
            public Widget Root
            {
                get
                {
                    return characterRoot;
                }
            }

            public override string GetLocalizableName() => "[]Pantaloni";

            /// <summary>
            /// Waits until popups may show, then flies to the bullet at the second tier start (the
            /// same index AfterLoad checks). The task lasts until the tutorial dialog closes.
            /// </summary>
            private IEnumerator<object> SecondTierCollectibleTutorialTask()
            {
                while(!m.CanShowPopups())
                {
                    yield return null;
                }

                var firstTierFinish = CityTools.GetConfig(City.Italy).Levels.First(ltp => ltp.KeyTier == 1 && ltp.Order > CityTools.GetConfig(City.Italy).Collectibles[0].KbId * 10).Order - 1;
                var bullet = m.GetBullet(firstTierFinish);
                // HighlightPositionFunc is a closure, so the arrow position is recomputed from the
                // bullet on each call rather than fixed now.
                var td = new TutorialData {
                    Text = "[]Play levels at higher difficulty and you can finish his task. Also you will be rewarded with more coins each time you beat a level.",
                    Highlight = Highlight.Arrow,
                    Accent = Accent.Enabled,
                    HighlightPositionFunc = () => bullet.CalcPositionInSpaceOf(m.Root),
                };

                m.ZoomAndFlyTo(bullet, -1f);
                // The dialog opens only after flyingToViewTarget turns false.
                while(m.flyingToViewTarget)
                {
                    yield return null;
                }

                var dialog = m.NewTutorialDialog(td);
                while(!dialog.IsClosed)
                {
                    yield return null;
                }
            }

            /// <summary>
            /// Freezes the character's animation before the tutorial shows it, then runs the base
            /// handling.
            /// </summary>
            protected override void OnCharacterAppearFirstTime()
            {
                characterRoot.AnimationSpeed = 0;
                m.ShowCharacterTutorial(this);
                base.OnCharacterAppearFirstTime();
            }

            /// <summary>
            /// Starts a delayed rotation for each of the first ten bullets in reverse order. The
            /// delay is (10 - i) * 0.5, so bullet 9 turns after 0.5 s and bullet 0 after 5 s. It
            /// reads cityData.Levels[0..9], so ten levels must exist.
            /// </summary>
            public void UpdateBullets()
            {
                for(var i = 0; i < 10; i++)
                {
                    var bullet = m.bullets[i]["BulletGroup"];
                    const float delta = 0.5f;
                    var delay = (10 - i) * delta;
                    var stars = cityData.Levels[i].rating;
                    m.Root.Tasks.Add(RotateDelayed(i, bullet, delay, stars));
                }
            }

            private IEnumerator<object> RotateDelayed(int index, Widget bullet, float delay, int stars)
            {
                // A yielded float makes the Lime task wait that many seconds.
                yield return delay;
                m.ShowBulletItem(index, "Locals", StoryIcon, false, true);
                bullet.RunAnimation("JustRotate");
                // The unlock animation is hooked to the RotationMiddle marker, so it starts when
                // JustRotate reaches that marker, not after the delay.
                var rotationMiddle = bullet.Markers.Find("RotationMiddle");
                rotationMiddle.CustomAction = () => {
                    bullet["BulletUnlockOrTimed"].RunAnimation("FromNoTo1");
                };
            }
        }


        /// <summary>
        /// Quest collectible placed after a key building; its display name is looked up by
        /// Cfg.Avatar.
        /// </summary>
        private class ItalyCollectible : AfterBuildingCollectible
        {
            private static readonly Dictionary<string, string> names = new Dictionary<string, string>()
            {
                { "Colombina", "[]Colombina" },
                { "Harlequin", "[]Harlequin" },
                { "OldMan", "[]Pantaloni" },
                { "Piero", "[]Pierrot" }
            };

            public override string GetLocalizableName()
            {
                // The dictionary lookup throws KeyNotFoundException for any avatar other than the
                // four listed.
                return names[Cfg.Avatar];
            }

            public ItalyCollectible(Map owner, int kbId, CollectibleData data)
                : base(owner, kbId, data)
            {
            }
        }

        protected override void CreateCollectibles()
        {
            // Uses config collectible 0; the quest loop below starts from config entry 1.
            new TierTutorialCollectible(this);

            for (int i = 0; i < collectibles.Count; i++)
            {
                var data = collectibles[i];
                // Attached to the key building just before the configured one. Example: i = 0 uses
                // Collectibles[1]; if its KbId is 5, the collectible follows key building 4.
                var kbId = cityConfig.Collectibles[i + 1].KbId - 1;
                new ItalyCollectible(this, kbId, data);
            }
        }

        protected override void PreProcessMapScene(Widget map)
        {
            // Removes the start city once Pesto is built. The count check avoids indexing past the
            // list when fewer than 13 key buildings are recorded.
            if (cityData.KeyBuildings.Count > PestoId && cityData.KeyBuildings[PestoId].IsBuiltInContext)
            {
                map["StartCity (Cull 600)"].UnlinkAndDispose();
            }
            SetupObjects(map);
        }

        void SetupObjects(Widget map)
        {
            SetDefaultTapHandlerToObjects(map, "Sheep (Cull 80)", "Tap01", "Idle");
            SetDefaultTapHandlerToObjects(map, "Chick (Cull 60)", "Tap", "Idle");
            SetDefaultTapHandlerToObjects(map, "Boat (Cull 100)", "Tap01", "Idle");
            SetDefaultTapHandlerToObjects(map, "BoatBot (Cull 100)", "Tap01", "Idle");
            SetDefaultTapHandlerToObjects(map, "Cow (Cull 80)", "Tap01", "Idle");
            // Gulls get a two-tap handler and a random speed between 0.8 and 1, so they do not
            // animate in step.
            foreach (var gull in FetchObjects(map, "Gull (Cull 100)"))
            {
                AddClickHandler(gull, HandleTwoTapClickTask);
                gull.AnimationSpeed = Mathf.RandomFloat(0.8f, 1f);
            }
            SetupSeaTap(map);
        }

        /// <summary>
        /// Each tap on the sea clones the hidden SplashProto, plays its Start animation at the
        /// pointer and disposes of the clone when the animation stops.
        /// </summary>
        static void SetupSeaTap(Widget map)
        {
            var sea = map["Sea"];
            // Marks the sea as a hit-test target so presses on it reach its gesture.
            sea.HitTestTarget = true;
            var gesture = new TapGesture();
            gesture.Tapped += () => {
                var splash = sea["SplashProto"].Clone<Widget>();
                splash.Visible = true;
                splash.RunAnimation("Start");
                splash.AnimationStopped += splash.UnlinkAndDispose;
                // The position is taken in the parent's space because the splash is added to the
                // parent, not to the sea.
                splash.Position = sea.ParentWidget.CalcMousePositionInWidgetSpace();
                sea.ParentWidget.AddNode(splash);
            };
            sea.Gestures.Add(gesture);
        }
        /// <summary>
        /// Raises Tapped on every frame a mouse press starts, with no drag or distance check.
        /// Cancel does nothing.
        /// </summary>
        class TapGesture : Gesture
        {
            public event Action Tapped
            {
                add { tapped.Handler += value; }
                remove { tapped.Handler -= value; }
            }
            private PollableEvent tapped;
            protected override void Cancel() { }

            protected override void Update(IEnumerable<Gesture> gestures)
            {
                if(Input.WasMousePressed())
                {
                    tapped.Raise();
                }
            }
        }

        /// <summary>
        /// After the arrival animation, flies to the first bullet and queues the task that opens
        /// level one.
        /// </summary>
        protected override void ArrivalAnimationFinished()
        {
            ZoomAndFlyTo(bullets[0], -1f);
            Root.Tasks.Add(OpenFirstLevelTask);
        }

        /// <summary>
        /// Blocks bullet presses and map dragging while the FbAvatar animation on the first bullet
        /// runs. It then releases both and clicks the bullet in code, so level one opens without
        /// player input.
        /// </summary>
        IEnumerator<object> OpenFirstLevelTask()
        {
            LockBullets(BulletLockKey.Arrival);
            lockDragging = true;
            while(bullets[0]["FbAvatar"].IsRunning)
            {
                yield return null;
            }
            lockDragging = false;
            UnlockBullets(BulletLockKey.Arrival);
            bullets[0].Clicked();
        }

        protected override bool SetupArrival()
        {
            return base.SetupArrival();
        }

        /// <summary>
        /// Sets the spline start to the avatar's position in the first bullet's space, divided by
        /// the start point parent's size to get a fraction. Example: (300, 150) in a 600x300 parent
        /// gives (0.5, 0.5).
        /// </summary>
        protected override void SetupArrivalSplinePoints(SplinePoint startPoint, SplinePoint endPoint)
        {
            var avatarPosition = map[ArrivalAnimationName]["AvatarGroup"].CalcPositionInSpaceOf(bullets[0]);
            startPoint.Position = avatarPosition / startPoint.Parent.AsWidget.Size;
        }

        /// <summary>
        /// Bullets stay locked from the greeting's start until its Closed callback runs. The task
        /// ends when the message disappears.
        /// </summary>
        protected override IEnumerator<object> GetArrivalGreetingsTask()
        {
            LockBullets(BulletLockKey.Arrival);

            var widget = new MapHelperMessage("[]Map First Greetings");
            widget.Closed = () => UnlockBullets(BulletLockKey.Arrival);

            childDialog = widget;
            yield return widget.WaitForDisappear();
        }

        /// <summary>
        /// Also hides them while Pesto is unbuilt and exactly PestoLevel levels are recorded.
        /// </summary>
        protected override bool AreUncompletedBulletsShouldBeHidden()
        {
            return base.AreUncompletedBulletsShouldBeHidden() || (!cityData.KeyBuildings[PestoId].IsBuiltInContext && cityData.Levels.Count == PestoLevel);
        }

        /// <summary>
        /// Italy's city events: no post-level commentary, plus the bonus giveaway and the starter
        /// pack purchase handler.
        /// </summary>
        public class ItalyEvents : CityEvents
        {
            /// <summary>
            /// Nothing here adds to this dictionary, so GetPostLevelCommentaries returns an empty
            /// one.
            /// </summary>
            static Dictionary<int, string> comments = new Dictionary<int, string>();

            /// <summary>
            /// Casting m to Italy throws InvalidCastException if these events belong to another
            /// map.
            /// </summary>
            public override void CreateEvents()
            {
                base.CreateEvents();
                ((Italy)m).CreateBonusGiveaway();
                ((Italy)m).CreateStarterPackPurchasedEvent();
            }

            protected override Dictionary<int, string> GetPostLevelCommentaries()
            {
                return comments;
            }
        }

        /// <summary>
        /// Queues at most one dialog per call: the first pending power-up, or, if there is none,
        /// the first pending booster. Remaining entries wait for later calls.
        /// </summary>
        void CreateBonusGiveaway()
        {
            if (The.Progress.UnlockedPowerUpsData.Count > 0)
            {
                var data = The.Progress.UnlockedPowerUpsData.First();
                Root.Tasks.Add(GiveNewBonusTask(PowerUps.GetChestType(data.Type).Value, () => {
                    // For AlreadyAdded entries, the dialog is shown but the count is not raised
                    // again.
                    if (!data.AlreadyAdded)
                    {
                        PowerUps.SetCount(data.Type, PowerUps.GetCount(data.Type) + data.Amount);
                    }
                    // The head entry is removed and progress saved only after the dialog closes.
                    The.Progress.UnlockedPowerUpsData.RemoveAt(0);
                    The.ApplicationData.Save();
                }, data.Amount), BeforeLevelChangeTag);
            }
            else if (The.Progress.UnlockedBoostersData.Count > 0)
            {
                var data = The.Progress.UnlockedBoostersData.First();
                Root.Tasks.Add(GiveNewBonusTask(Boosters.GetChestType(data.Type).Value, () => {
                    if (!data.AlreadyAdded)
                    {
                        Boosters.SetCount(data.Type, Boosters.GetCount(data.Type) + data.Amount);
                    }
                    The.Progress.UnlockedBoostersData.RemoveAt(0);
                    The.ApplicationData.Save();
                }, data.Amount), BeforeLevelChangeTag);
            }
        }

        /// <summary>
        /// Does nothing once the starter pack is bought. Otherwise, on a successful starter pack
        /// purchase, it queues one bonus dialog for each pending power-up and booster.
        /// </summary>
        void CreateStarterPackPurchasedEvent()
        {
            if (The.Progress.IsPurchased(GameProgress.Purchase.StarterPack))
            {
                return;
            }

            ZalveLinManager.ProductPurchased += (success, id, transactionId) => {
                if (success && id == Purchases.StarterPackProductId)
                {
                    // ToList snapshots the pending entries. Each callback removes its own entry by
                    // reference once its dialog closes; counts are not changed here.
                    foreach (var data in The.Progress.UnlockedPowerUpsData.ToList())
                    {
                        Root.Tasks.Add(GiveNewBonusTask(PowerUps.GetChestType(data.Type).Value, () => {
                            The.Progress.UnlockedPowerUpsData.Remove(data);
                            The.ApplicationData.Save();
                        }, data.Amount));
                    }

                    foreach (var data in The.Progress.UnlockedBoostersData.ToList())
                    {
                        Root.Tasks.Add(GiveNewBonusTask(Boosters.GetChestType(data.Type).Value, () => {
                            The.Progress.UnlockedBoostersData.Remove(data);
                            The.ApplicationData.Save();
                        }, data.Amount));
                    }
                }
            };
        }

        /// <summary>
        /// Shows one GetBonus dialog, with isGivingNewBonus set for the whole run. It waits 0.75 s
        /// and then until popups may show, then locks dragging, sets isWaitingForBox and hides the
        /// in-game menu. After the dialog disappears, it restores those, releases the NewBonus
        /// bullet lock and calls onComplete before clearing the flag.
        /// </summary>
        private IEnumerator<object> GiveNewBonusTask(ChestBonusType reward, Action onComplete = null, int? bonusAmount = null)
        {
            isGivingNewBonus = true;
            yield return 0.75f;
            while (!CanShowPopups())
            {
                yield return null;
            }
            lockDragging = true;
            isWaitingForBox = true;
            inGameMenuControl.Hide();

            var dialog = new GetBonus(reward, bonusAmount);
            OpenChildDialog(dialog);
            yield return dialog.WaitForDisappear();

            UnlockBullets(BulletLockKey.NewBonus);
            isWaitingForBox = false;
            lockDragging = false;
            onComplete?.Invoke();
            
            isGivingNewBonus = false;
        }

        private IEnumerator<object> MakeStarterPackOfferTask()
        {
            // Waits until popups may show, then creates the offer and saves application data.
            yield return Task.WaitWhile(() => !CanShowPopups());
            new StarterPackOffer();
            The.ApplicationData.Save();
        }
    }
}
