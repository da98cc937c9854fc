/*
 * Runs one city's trade dialog, which has two tabs. On the buy tab, plus and minus buttons build a
 * pending trade of coins for Tech, Science and Art, and OK applies it to gold and city stock in
 * one step. On the sell tab, daily offers stored in The.Progress.SellOffers each swap a resource
 * amount for gold as soon as they are clicked. These offers are regenerated once they go stale and
 * are saved with the application data. Landscape and portrait lists are both built from the same
 * offers and kept index-aligned, so every removal or refresh touches both lists. A per-frame
 * Update drives the countdown, regeneration and list rebuilds, and UpdateTimer shows the timer
 * panel when no offers remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Tutorial;

namespace Match
{
    public class ExchangeDialog : DialogResBar
    {
        public enum Resource
        {
            Tech, Science, Art
        }
        enum Tab
        {
            Buy,
            Sell
        }

        const string UpgradeSlotId = "UpgradeSlot";
        /// <summary>
        /// Invoked after gold or resources change here: after a sale, a completed trade, an upgrade
        /// purchase or the shop callback.
        /// </summary>
        public Action OnMoneyAndResourcesChanged;

        /// <summary>
        /// True when the stored offers were generated more than one day before server time. For a
        /// progress flagged as a known time shifter, it is also true when their stamp lies more
        /// than three days ahead of now. Example: offers generated at 10:00 and checked at 10:30
        /// the next day are 1.02 days old, so this returns true. The getter dereferences
        /// SellOffers, so callers test it for null first.
        /// </summary>
        static bool CanGenerateOffers
        {
            get
            {
                var now = TimeServer.GetTime();
                if ((now - The.Progress.SellOffers.GeneratedTimeStamp).TotalDays > 1D)
                {
                    return true;
                }
                if (The.Progress.KnownTimeShifter && (The.Progress.SellOffers.GeneratedTimeStamp - now).TotalDays > 3D)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Net coins that the pending buy trade adds to gold. Each plus click makes it more
        /// negative, the label shows its absolute value, and zero disables OK.
        /// </summary>
        int balance;
        /// <summary>
        /// Pending per-resource amounts for the buy page. bought grows by buyRate on each plus
        /// click, and PerformTrade applies bought minus sold to stock.
        /// </summary>
        readonly Dictionary<Resource, int> sold = new Dictionary<Resource, int>();
        readonly Dictionary<Resource, int> bought = new Dictionary<Resource, int>();
        /// <summary>
        /// Units per ExchangeTransactionCoins coins, read from config once. sellRate prices sell
        /// offers and buyRate sizes each buy step.
        /// </summary>
        readonly Dictionary<Resource, int> sellRate = new Dictionary<Resource, int>();
        readonly Dictionary<Resource, int> buyRate = new Dictionary<Resource, int>();
        readonly Dictionary<Resource, int> ourStock = new Dictionary<Resource, int>();
        City city;

        Tab currentTab;
        Lime.ListView listViewLandscape;
        readonly Widget offerTemplatePortrait;
        readonly Widget upgradeTemplatePortrait;
        readonly Lime.ListView listViewPortrait;
        Widget offerTemplateLandscape;
        Widget upgradeTemplateLandscape;
        Lime.ListView visibleListView;
        bool cheatUpgradeOffers;
        /// <summary>
        /// Slots for each orientation, in offer order with the upgrade slot first when it is shown.
        /// The two lists must stay the same length because an index into one is used on the other.
        /// </summary>
        List<Widget> offersLandscape = new List<Widget>();
        List<Widget> offersPortrait = new List<Widget>();
        /// <summary>
        /// needUpdate is set by an upgrade purchase and needRefill by offer regeneration. Update
        /// rebuilds both lists on the next frame that sees either flag.
        /// </summary>
        bool needUpdate;
        bool needRefill;
        bool disableBackButtonHandling;
        /// <summary>
        /// Starts true, so the first UpdateTimer that decides to hide the panel does play the hide
        /// step.
        /// </summary>
        bool isTimerShown = true;

        public event Action UpgradePurchased;

        /// <summary>
        /// Clears the static per-city cache, so the next GetResourceUnlockLevels call reloads that
        /// city's levels.
        /// </summary>
        public static void InvalidateResourceUnlockCache()
        {
            resourceUnlockCache.Clear();
        }

        public ExchangeDialog(City city) : base("Shell/ExchangeDialog")
        {
            needUpdate = false;
            this.city = city;
            // Templates are taken from the scene and unlinked so they act only as clone sources;
            // the list views receive clones.
            offerTemplateLandscape = Root["OffersTemplateLandscape"];
            upgradeTemplateLandscape = Root["UpgradeOffersLandscape"];
            offerTemplateLandscape.Unlink();
            upgradeTemplateLandscape.Unlink();
            (upgradeTemplateLandscape["Description"] as SimpleText).OverflowMode = TextOverflowMode.Ellipsis;
            offerTemplatePortrait = Root["OffersTemplatePortrait"];
            upgradeTemplatePortrait = Root["UpgradeOffersPortrait"];
            offerTemplatePortrait.Unlink();
            upgradeTemplatePortrait.Unlink();
            (upgradeTemplatePortrait["Description"] as SimpleText).OverflowMode = TextOverflowMode.Ellipsis;
            offerTemplateLandscape.Button("Btn").Draggable = true;
            offerTemplatePortrait.Button("Btn").Draggable = true;
            upgradeTemplateLandscape.Button("Btn").Draggable = true;
            upgradeTemplatePortrait.Button("Btn").Draggable = true;

            Root["BtnOk"].Clicked = OnBtnOkClick;
            Root["BtnCancel"].Clicked = OnBtnCancelClick;

            foreach (var titleTextWidget in Root.DescendantsOf<SimpleText>("Title"))
            {
                titleTextWidget.OverflowMode = TextOverflowMode.Ellipsis;
            }

            // Stock and rates are read once here. Later stock checks and changes go to progress
            // directly through HasEnoughResources and AddResources.
            var cityProgress = The.Progress.GetCityData(city);
            ourStock[Resource.Art] = cityProgress.ArtResources;
            ourStock[Resource.Science] = cityProgress.ScienceResources;
            ourStock[Resource.Tech] = cityProgress.TechResources;

            sellRate[Resource.Art] = The.Config.ExchangeArtSellRate;
            sellRate[Resource.Science] = The.Config.ExchangeScienceSellRate;
            sellRate[Resource.Tech] = The.Config.ExchangeTechSellRate;
            buyRate[Resource.Art] = The.Config.ExchangeArtBuyRate;
            buyRate[Resource.Science] = The.Config.ExchangeScienceBuyRate;
            buyRate[Resource.Tech] = The.Config.ExchangeTechBuyRate;

            foreach (var resType in Enum.GetValues(typeof(Resource)).Cast<Resource>())
            {
                // Each closure captures its own copy of the resource for its plus and minus
                // buttons.
                var localResType = resType;
                // Enum values must be in same order as slots in UI
                var resName = $"Res{(int) resType + 1}";
                var resBuySlot = Root["BuyResPage"][resName];
                resBuySlot["BtnPlus"].Clicked = () => BuyMore(localResType);
                resBuySlot["BtnMinus"].Clicked = () => BuyLess(localResType);
            }

            // Zeros the pending trade and sets the buy page labels and button states before
            // anything is shown.
            ResetTrade();
            var hadOffers = false;
            // Holding Shift with cheats enabled forces fresh offers.
            var cheatRegenerateOffers = Globals.CheatsEnabled && Input.IsKeyPressed(Key.Shift);
            cheatUpgradeOffers = true;
            // Offers are generated when they are missing or stale. The null test runs first
            // because CanGenerateOffers reads the stored stamp. hadOffers then records that the
            // new offers must be saved.
            if (cheatRegenerateOffers || The.Progress.SellOffers == null || CanGenerateOffers)
            {
                The.Progress.SellOffers = GenerateOffers();
                hadOffers = true;
            }

            // Landscape scrolls horizontally and portrait vertically. Both are filled now, and
            // OnOrientationChanged decides which one is visible.
            listViewLandscape = new Lime.ListView((Lime.Frame)Root["OffersContentLandscape"], ScrollDirection.Horizontal, shrink: false);
            listViewPortrait = new Lime.ListView((Lime.Frame)Root["OffersContentPortrait"], ScrollDirection.Vertical, shrink: false);

            FillListWithOffers(listViewLandscape, offerTemplateLandscape, upgradeTemplateLandscape, offersLandscape);
            FillListWithOffers(listViewPortrait, offerTemplatePortrait, upgradeTemplatePortrait, offersPortrait);
            UpdateTimer(false);
            if (hadOffers)
            {
                The.ApplicationData.Save();
            }

            Root.Updating += Update;
            Toolbox.LogCustomPlacement("Trade_center_enter");
            Root.Tasks.Add(TabListenerTask);
            
            // The buy tab starts selected, matching currentTab's default of Buy, so its bookmark
            // is disabled.
            Root.Button("BtnBookMarkBuy").Enabled = false;

            // Both list views exist by now, so this call picks the visible list, sets
            // visibleListView and syncs the timer.
            OnOrientationChanged();
        }

        /// <summary>
        /// Polls for a touch press over an enabled bookmark on every resume. The selected tab's
        /// bookmark is disabled, so touching it does nothing.
        /// </summary>
        IEnumerator<object> TabListenerTask()
        {
            var buyButton = Root.Button("BtnBookMarkBuy");
            var sellButton = Root.Button("BtnBookMarkSell");

            while (true)
            {
                if (Root.Input.WasKeyPressed(Key.Touch0))
                {
                    if (buyButton.IsMouseOver() && buyButton.Enabled)
                    {
                        ChangeTab(Tab.Buy);
                    }
                    else if (sellButton.IsMouseOver() && sellButton.Enabled)
                    {
                        ChangeTab(Tab.Sell);
                    }
                }
                yield return null;
            }
        }

        /// <summary>
        /// A root wider than tall shows the landscape list. visibleListView is where
        /// RemoveOfferAnimation inserts its shrinking placeholder.
        /// </summary>
        protected override void OnOrientationChanged()
        {
            base.OnOrientationChanged();
            // Still null if this runs before the constructor has built the lists, in which case
            // only the base handling runs.
            if (listViewPortrait != null)
            {
                var isLandscape = Root.Width > Root.Height;
                listViewLandscape.Frame.Visible = isLandscape;
                listViewPortrait.Frame.Visible = !isLandscape;
                visibleListView = listViewPortrait.Frame.Visible ? listViewPortrait : listViewLandscape;
                UpdateTimer(false);
            }
        }

        /// <summary>
        /// Swaps which bookmark is disabled and plays the page animation named after the tab,
        /// BuyResPage or SellResPage. On the first visit to Sell before the upgrade is bought, it
        /// shows a tutorial that points at the upgrade slot.
        /// </summary>
        void ChangeTab(Tab newTab)
        {
            if (currentTab != newTab)
            {
                Root.Button($"BtnBookMark{currentTab}").Enabled = true;
                Root.Button($"BtnBookMark{newTab}").Enabled = false;
                The.SoundManager.PlaySound("ButtonClick");
                currentTab = newTab;
                Root["Pages"].RunAnimation($"{currentTab}ResPage");

                if (currentTab == Tab.Sell
                    && !TutorialType.UpgradeTradeCenter2.IsShown()
                    && !The.Progress.UpgradeSellOffersCount)
                {
                    TutorialType.UpgradeTradeCenter2.SetAsShown();
                    NewTutorialDialog(new TutorialData
                    {
                        Text = "[1640]Want to get 2 extra offers a day? Upgrade your Trade Center! You'll receive more hard currency to buy boosts and more!", 
                        Highlight = Highlight.Arrow,
                        HighlightPositionFunc = () =>
                        {
                            // Points at the centre of the upgrade slot in the current
                            // orientation's list. First throws if no slot has UpgradeSlotId; the
                            // condition above requires the upgrade not to be bought, which is the
                            // case in which FillListWithOffers adds that slot.
                            var widget = Application.Instance.IsPortraitOrientation
                            ? offersPortrait.First(n => n.Id == UpgradeSlotId)
                            : offersLandscape.First(n => n.Id == UpgradeSlotId);
                            return widget.CalcPositionInSpaceOf(Root) + widget.Size / 2;
                        },
                    });
                }
            }
        }

        /// <summary>
        /// For each resource, the index of the first level whose first entry has that resource;
        /// 99999 means none was found.
        /// </summary>
        private class ResourceUnlockLevels
        {
            public int FirstTechLevel;
            public int FirstSciLevel;
            public int FirstArtLevel;
        }


        /// <summary>
        /// Static, so the cache is shared by every dialog and cleared only by
        /// InvalidateResourceUnlockCache.
        /// </summary>
        static Dictionary<City, ResourceUnlockLevels> resourceUnlockCache = new Dictionary<City, ResourceUnlockLevels>();

        /// <summary>
        /// Loads the city's level group and scans the levels in order, looking at the first entry
        /// of each. Each index is taken only the first time its resource appears, and the scan
        /// stops once all three are found. Example: Tech at level 0, Art at 2 and Science at 5 give
        /// 0, 5 and 2, and the scan stops after index 5.
        /// </summary>
        static ResourceUnlockLevels GetResourceUnlockLevels(City city)
        {
            ResourceUnlockLevels val;
            if (resourceUnlockCache.TryGetValue(city, out val))
            {
                return val;
            }

            val = new ResourceUnlockLevels();

            var levelsGroup = new LevelsGroup(city);
            levelsGroup.Load(false);

            val.FirstTechLevel = 99999;
            val.FirstSciLevel = 99999;
            val.FirstArtLevel = 99999;

            for (var idx = 0; idx < levelsGroup.Levels.Count; idx++)
            {
                var level = levelsGroup.Levels[idx][0];
                if (idx < val.FirstTechLevel && level.HasTechResource)
                {
                    val.FirstTechLevel = idx;
                }
                if (idx < val.FirstSciLevel && level.HasScienceResource)
                {
                    val.FirstSciLevel = idx;
                }
                if (idx < val.FirstArtLevel && level.HasArtResource)
                {
                    val.FirstArtLevel = idx;
                }
                if (val.FirstTechLevel < 99999 && val.FirstSciLevel < 99999 && val.FirstArtLevel < 99999)
                {
                    break;
                }
            }

            resourceUnlockCache.Add(city, val);
            return val;
        }

        public override void Close()
        {
            Toolbox.LogCustomPlacement("Trade_center_exit");
            base.Close();
        }

        /// <summary>
        /// Rebuilds one orientation's list from scratch: the optional upgrade slot comes first,
        /// then one cloned slot per stored offer. i counts list positions and j counts offer
        /// indexes, so while the upgrade slot is shown each slot index is one more than its offer
        /// index. Returns the slot count, or -1 when only the upgrade slot is present; the calls
        /// here ignore the result.
        /// </summary>
        int FillListWithOffers(Lime.ListView listView, Widget offer, Widget upgrade, List<Widget> offers)
        {
            listView.CanScroll = true;
            int i = 0;
            int j = 0;
            listView.Clear();
            offers.Clear();
            // The upgrade slot appears only while the upgrade has not been bought.
            var showUpgradeSlot = cheatUpgradeOffers && !The.Progress.UpgradeSellOffersCount;
            if (showUpgradeSlot)
            {
                var upgradeSlot = upgrade.Clone<Widget>();
                SetupUpgradeSlot(upgradeSlot);
                offers.Add(upgradeSlot);
                upgradeSlot.Visible = true;
                listView.Add(upgradeSlot);
                i++;
            }
            if (The.Progress.SellOffers != null && The.Progress.SellOffers.Offers != null)
            {
                foreach (var sellOffer in The.Progress.SellOffers.Offers)
                {
                    var slot = offer.Clone<Widget>();
                    // i and j are captured by the click handler so it can remove the right slot
                    // from both lists and the right offer from progress.
                    SetupOfferSlot(slot, sellOffer.ResourceType, sellOffer.OffersGold, i, j);
                    offers.Add(slot);
                    slot.Visible = true;
                    MakeAllButtonsDraggable(slot);
                    listView.Add(slot);
                    i++;
                    j++;
                }
            }
            if (showUpgradeSlot && i == 1)
            {
                i = -1; // only the upgrade slot is shown
            }
            return i;
        }

        static void MakeAllButtonsDraggable(Widget widget)
        {
            foreach (var button in widget.Descendants.OfType<Button>())
            {
                button.Draggable = true;
            }
        }

        /// <summary>
        /// Re-binds the existing slots to the current offers in place, without cloning. It skips
        /// past the upgrade slot the same way FillListWithOffers placed it, so each slot's handler
        /// gets fresh idx and sellIdx values after a removal shifts them. Price colours are also
        /// recomputed against current stock. It assumes the list holds one slot per offer plus the
        /// optional upgrade slot.
        /// </summary>
        void RefreshOffers(List<Widget> offers)
        {
            if (The.Progress.SellOffers != null && The.Progress.SellOffers.Offers != null)
            {
                int i = 0;
                int j = 0;
                foreach (var sellOffer in The.Progress.SellOffers.Offers)
                {
                    if (offers[i].Id == UpgradeSlotId)
                    {
                        SetupUpgradeSlot(offers[i]);
                        i++;
                    }
                    SetupOfferSlot(offers[i], sellOffer.ResourceType, sellOffer.OffersGold, i, j);
                    i++;
                    j++;
                }
            }
        }

        /// <summary>
        /// Draws a random coin budget, whose ceiling is higher once the upgrade is bought, and a
        /// fixed offer count, also larger with the upgrade. Each offer gets random gold and a
        /// random resource. If the gold sum exceeds the budget, every offer is scaled by
        /// budget/sum, multiplying first so integer division only rounds down. Example: 40, 60 and
        /// 100 (sum 200) with a budget of 150 become 30, 45 and 75.
        /// </summary>
        static ResourceExchangeSellOffers GenerateOffers()
        {
            int coinsToSpend = 0;
            var maxCoins = The.Progress.UpgradeSellOffersCount ? 
                                The.Config.OfferTotalCoinLimitMaxUpgrade : The.Config.OfferTotalCoinLimitMax;
            var totalCoinLimit = Mathf.RandomInt(The.Config.OfferTotalCoinLimitMin, maxCoins);
            var sellOffersCount = 0;

            if (The.Progress.UpgradeSellOffersCount)
            {
                sellOffersCount = The.Config.ExchangeSellOffersCountMax;
            }
            else
            {
                sellOffersCount = The.Config.ExchangeSellOffersCountMin;
            }

            var sellOffers = new ResourceExchangeSellOffers
            {
                GeneratedTimeStamp = TimeServer.GetTime(),
                Offers = new List<ResourceExchangeSellOffer>(sellOffersCount)
            };

            for (int i = 0; i < sellOffersCount; i++)
            {
                var offer = new ResourceExchangeSellOffer
                {
                    OffersGold = Mathf.RandomInt(The.Config.OfferMinCoins, The.Config.OfferMaxCoins)
                };
                coinsToSpend += offer.OffersGold;

                switch (Mathf.RandomInt(3))
                {
                    case 0:
                        offer.ResourceType = Resource.Art;
                        break;
                    case 1:
                        offer.ResourceType = Resource.Science;
                        break;
                    case 2:
                        offer.ResourceType = Resource.Tech;
                        break;
                }
                sellOffers.Offers.Add(offer);
            }

            if (coinsToSpend > totalCoinLimit)   // Move towards the total amount
            {
                for (var i = 0; i < sellOffersCount; i++)
                {
                    sellOffers.Offers[i].OffersGold = sellOffers.Offers[i].OffersGold * totalCoinLimit / coinsToSpend;
                }
            }

            return sellOffers;
        }

        /// <summary>
        /// Binds one slot to an offer and computes its resource cost as sellRate * gold /
        /// ExchangeTransactionCoins, truncated. Example: a rate of 5, gold of 30 and 10 coins per
        /// transaction cost 15 units. The price turns red when the city holds less than that.
        /// </summary>
        void SetupOfferSlot(Widget slot, Resource resource, int gold, int idx, int sellIdx)
        {
            // Uses the same Res1 to Res3 order as the buy page: Tech, Science, then Art.
            if (resource == Resource.Tech)
            {
                slot["ResIco"].RunAnimation("Res1");
            }
            else if (resource == Resource.Science)
            {
                slot["ResIco"].RunAnimation("Res2");
            }
            else
            {
                slot["ResIco"].RunAnimation("Res3");
            }
            int takes = sellRate[resource] * gold / The.Config.ExchangeTransactionCoins;
            slot["CoinsValue"].Text = gold.Localize();
            var price = slot["Price"] as SimpleText;
            price.Text = takes.Localize();
            price.Update(0f);
            if (!HasEnoughResources(city, resource, takes))
            {
                price.Tag = "3";
                price.TextColor = Color4.Red;
            }
            else
            {
                price.Tag = "6";
                price.TextColor = Color4.White;
            }
            // Stock is checked again at click time. On success the handler spends the resource and
            // disables every offer button until the removal animation ends. It then removes entry
            // idx from both slot lists and sellIdx from the stored offers. The clicked slot, from
            // the visible orientation, is left for RemoveOfferAnimation to dispose; only the other
            // orientation's copy is disposed here.
            slot["Btn"].Clicked = delegate
            {
                if (HasEnoughResources(city, resource, takes))
                {
                    AddResources(city, resource, -takes);
                    SetOffersButtonsEnabled(false);

                    if (Application.Instance.IsPortraitOrientation)
                    {
                        offersLandscape[idx].UnlinkAndDispose();
                    }
                    else
                    {
                        offersPortrait[idx].UnlinkAndDispose();
                    }
                    offersLandscape.RemoveAt(idx);
                    offersPortrait.RemoveAt(idx);
                    The.Progress.Gold += gold;
                    The.Progress.SellOffers.Offers.RemoveAt(sellIdx);
                    // Rebinding both lists refreshes idx and sellIdx in the remaining handlers,
                    // since these have shifted down by one.
                    RefreshOffers(offersLandscape);
                    RefreshOffers(offersPortrait);
                    OnMoneyAndResourcesChanged.SafeInvoke();
                    Root.Tasks.Add(RemoveOfferAnimation(slot, idx));
                    string str = resource.ToString().ToLowerInvariant();
                    Kontagent.FireEvent(str, gold, 0, "economy", "premium_currency_collect", "trade_center");
                    Kontagent.FireEvent("0", takes, 0, "economy", str + "_spend", "trade_center");
                    return;
                }
                slot.RunAnimation("NotEnough");
            };
        }

        /// <summary>
        /// Tags the slot with UpgradeSlotId, which RefreshOffers, UpdateTimer and the tutorial look
        /// for. A successful purchase sets and saves the upgrade flag, and needUpdate makes Update
        /// rebuild the lists without this slot.
        /// </summary>
        void SetupUpgradeSlot(Widget slot)
        {
            slot.Id = UpgradeSlotId;
            slot["Price"].Text = The.Config.UpgradeOffersCountPrice.Localize();
            slot["Btn"].Clicked = delegate
            {
                new BuyUpgradeOffers(city).Closed = delegate (bool success)
                {
                    if (success)
                    {
                        needUpdate = true;
                        OnMoneyAndResourcesChanged.SafeInvoke();
                        The.Progress.UpgradeSellOffersCount = true;
                        The.ApplicationData.Save();
                        UpgradePurchased?.Invoke();
                    }
                };
            };
        }

        /// <summary>
        /// Locks scrolling on both lists, yields a 0.3f delay, then plays the slot's Sell animation
        /// and yields the slot before disposing it. It then inserts an empty widget of the same
        /// size at idx, which shrinks at five times its size per second, about 0.2 s in all, so the
        /// following slots slide into place. Buttons, the timer and scrolling come back once it is
        /// gone.
        /// </summary>
        IEnumerator<object> RemoveOfferAnimation(Widget slot, int idx)
        {
            listViewLandscape.CanScroll = listViewPortrait.CanScroll = false;
            yield return 0.3f;
            slot.RunAnimation("Sell");
            yield return slot;
            slot.UnlinkAndDispose();
            var moveAnimation = new Widget { Size = slot.Size };
            Vector2 shrinkSpeed = new Vector2(moveAnimation.Width, moveAnimation.Height) * 5;
            moveAnimation.Updating += (delta) =>
            {
                moveAnimation.Size -= (delta * shrinkSpeed);
                // The placeholder is also dropped once it stops being globally visible, for
                // example after an orientation switch hides its list; this lets the wait loop
                // below end.
                if (moveAnimation.Size.X <= 0 || moveAnimation.Size.Y <= 0 || !moveAnimation.GloballyVisible)
                {
                    moveAnimation.UnlinkAndDispose();
                }
            };
            visibleListView.Insert(idx, moveAnimation);
            while (moveAnimation.Parent != null)
            {
                visibleListView.ScrollTo(0, false);
                yield return 0;
            }
            SetOffersButtonsEnabled(true);
            UpdateTimer(true);
            listViewLandscape.CanScroll = listViewPortrait.CanScroll = true;
        }

        /// <summary>
        /// Covers both lists, including the upgrade slot, so no further click lands while a removal
        /// is in progress.
        /// </summary>
        void SetOffersButtonsEnabled(bool value)
        {
            foreach (var slot in offersPortrait)
            {
                (slot["Btn"] as Button).Enabled = value;
            }
            foreach (var slot in offersLandscape)
            {
                (slot["Btn"] as Button).Enabled = value;
            }
        }

        /// <summary>
        /// Any value other than Tech and Science is checked against Art stock.
        /// </summary>
        public static bool HasEnoughResources(City city, Resource resource, int amount)
        {
            if (resource == Resource.Tech)
            {
                return The.Progress.GetCityData(city).TechResources >= amount;
            }
            if (resource != Resource.Science)
            {
                return The.Progress.GetCityData(city).ArtResources >= amount;
            }
            return The.Progress.GetCityData(city).ScienceResources >= amount;
        }

        /// <summary>
        /// Uses the same resource mapping as HasEnoughResources; a negative amount spends, as a
        /// sale does.
        /// </summary>
        public static void AddResources(City city, Resource resource, int amount)
        {
            if (resource == Resource.Tech)
            {
                The.Progress.GetCityData(city).TechResources += amount;
                return;
            }
            if (resource != Resource.Science)
            {
                The.Progress.GetCityData(city).ArtResources += amount;
                return;
            }
            The.Progress.GetCityData(city).ScienceResources += amount;
        }

        void ResetTrade()
        {
            balance = 0;
            foreach (Resource key in Enum.GetValues(typeof(Resource)))
            {
                sold[key] = 0;
                bought[key] = 0;
            }
            RefreshLabels();
        }

        /// <summary>
        /// Shows each bought amount, enables plus and minus by the CanBuy rules, and shows the
        /// absolute balance as the price; OK requires a nonzero balance.
        /// </summary>
        void RefreshLabels()
        {
            foreach (Resource resource in Enum.GetValues(typeof(Resource)))
            {
                var resPage = Root["BuyResPage"][$"Res{(int) resource + 1}"];
                resPage["Amount"].Text = bought[resource].ToString();
                resPage.Button("BtnPlus").Enabled = CanBuyMore(resource);
                resPage.Button("BtnMinus").Enabled = CanBuyLess(resource);
            }
            var text = balance.Abs().ToString();
            Root["PayMoneyTxt"].Text = text;
            Root.Button("BtnOk").Enabled = balance != 0;
        }

        bool IsTradeNonZero()
        {
            var value = false;
            foreach (Resource resource in Enum.GetValues(typeof(Resource)))
            {
                value = (value || sold[resource] > 0 || bought[resource] > 0);
            }
            return value;
        }

        /// <summary>
        /// balance is negative for purchases, so gold + balance &gt;= 0 means gold covers the
        /// trade, and it runs at once. Otherwise the compact shop opens with -balance, and the
        /// trade runs after it closes only if auto is set and gold now covers it. Example: with
        /// gold 20 and balance -50, the shop is asked for 50.
        /// </summary>
        void OnBtnOkClick()
        {
            if (balance != 0)
            {
                if (The.Progress.Gold + balance >= 0)
                {
                    PerformTrade();
                    return;
                }
                Shop.Prepare(delegate
                {
                    ShopCompact.ShowOrDefault(city, -balance, delegate (Dialog sender, bool auto)
                    {
                        OnMoneyAndResourcesChanged.SafeInvoke();
                        if (auto && The.Progress.Gold + balance >= 0)
                        {
                            PerformTrade();
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Adds balance to gold and bought minus sold to each city resource. It then clears the
        /// pending trade and rebinds the offer slots so their price colours match the new stock.
        /// The analytics value converts units back to coins as amount / buyRate *
        /// ExchangeTransactionCoins. Example: 30 Tech at a rate of 10 with 5 coins per transaction
        /// reports 15.
        /// </summary>
        void PerformTrade()
        {
            The.Progress.Gold += balance;
            var achievementEarned = bought[Resource.Art] - sold[Resource.Art];
            var techEarned = bought[Resource.Tech] - sold[Resource.Tech];
            var sciEarned = bought[Resource.Science] - sold[Resource.Science];
            The.Progress.GetCityData(city).ArtResources += achievementEarned;
            The.Progress.GetCityData(city).TechResources += techEarned;
            The.Progress.GetCityData(city).ScienceResources += sciEarned;
            ResetTrade();
            RefreshOffers(offersLandscape);
            RefreshOffers(offersPortrait);

            if (achievementEarned > 0)
            {
                Kontagent.FireEvent(nameof(Resource.Art).ToLower(), (achievementEarned / buyRate[Resource.Art]) * The.Config.ExchangeTransactionCoins, 0, "economy", "premium_currency_spend",
                    "trade_center");
            }
            if (techEarned > 0)
            {
                Kontagent.FireEvent(nameof(Resource.Tech).ToLower(), (techEarned / buyRate[Resource.Tech]) * The.Config.ExchangeTransactionCoins, 0, "economy", "premium_currency_spend",
                   "trade_center");
            }
            if (sciEarned > 0)
            {
                Kontagent.FireEvent(nameof(Resource.Science).ToLower(), (sciEarned / buyRate[Resource.Science]) * The.Config.ExchangeTransactionCoins, 0, "economy", "premium_currency_spend",
                   "trade_center");
            }

            OnMoneyAndResourcesChanged.SafeInvoke();
        }

        void OnBtnCancelClick()
        {
            Close();
        }

        /// <summary>
        /// Returns true, so the back press counts as handled even when disableBackButtonHandling
        /// suppresses the close.
        /// </summary>
        protected override bool HandleAndroidBackButton()
        {
            if (!disableBackButtonHandling)
            {
                OnBtnCancelClick();
            }
            return true;
        }

        /// <summary>
        /// Minus works only for a resource with a positive bought amount and nothing sold.
        /// </summary>
        bool CanBuyLess(Resource resType)
        {
            return sold[resType] == 0 && bought[resType] > 0;
        }

        /// <summary>
        /// Refunds one step: ExchangeTransactionCoins go back to balance and buyRate units come off
        /// bought.
        /// </summary>
        void BuyLess(Resource resType)
        {
            if (CanBuyLess(resType))
            {
                balance += The.Config.ExchangeTransactionCoins;
                bought[resType] -= buyRate[resType];
            }
            RefreshLabels();
        }

        bool CanBuyMore(Resource resType)
        {
            return sold[resType] == 0;
        }

        /// <summary>
        /// Each step costs ExchangeTransactionCoins and adds buyRate units. Example: with a rate of
        /// 10 and 5 coins, three clicks leave bought at 30 and balance at -15.
        /// </summary>
        void BuyMore(Resource resType)
        {
            if (CanBuyMore(resType))
            {
                balance -= The.Config.ExchangeTransactionCoins;
                bought[resType] += buyRate[resType];
            }
            RefreshLabels();
        }

        /// <summary>
        /// Shows the time left as stamp + 24h - now, and regenerates, saves and flags a refill once
        /// the offers go stale. Without stored offers, the timer text and its window are hidden.
        /// </summary>
        void Update(float delta)
        {
            if (The.Progress.SellOffers != null)
            {
                TimeSpan timeSpan = The.Progress.SellOffers.GeneratedTimeStamp + new TimeSpan(24, 0, 0) - TimeServer.GetTime();
                Root["Time"].Text = Toolbox.GetFormattedTime(timeSpan, false);
                if (CanGenerateOffers)
                {
                    The.Progress.SellOffers = GenerateOffers();
                    The.ApplicationData.Save();
                    needRefill = true;
                }
            }
            else
            {
                Root["TimerGroup/WinHole"].Visible = false;
                Root["Time"].Text = string.Empty;
            }
            // The condition groups as (upgrade bought && needUpdate) || needRefill, so needUpdate
            // only triggers a rebuild after the purchase flag is set.
            if (The.Progress.UpgradeSellOffersCount && needUpdate || needRefill)
            {
                needUpdate = false;
                needRefill = false;
                FillListWithOffers(listViewLandscape, offerTemplateLandscape, upgradeTemplateLandscape, offersLandscape);
                FillListWithOffers(listViewPortrait, offerTemplatePortrait, upgradeTemplatePortrait, offersPortrait);
                UpdateTimer(true);
            }
        }

        /// <summary>
        /// Counts the landscape slots, treating a lone upgrade slot as -1. The value -1 plays the
        /// Upgrade timer animation, 0 plays NoUpgrade, and any remaining offer hides the timer. The
        /// panel animates only when visibility actually changes: Show or Hide when animated,
        /// otherwise jumping straight to Shown or Hidden.
        /// </summary>
        void UpdateTimer(bool isAnimated)
        {
            bool show = true;
            string orientation = Application.Instance.IsPortraitOrientation ? "Portrait" : "Landscape";
            var slotsCount = offersLandscape.Count;
            if (slotsCount == 1 && offersLandscape.FirstOrDefault(n => n.Id == UpgradeSlotId) != null)
            {
                slotsCount = -1;
            }
            if (slotsCount < 0)
            {
                Root["Timer"].RunAnimation($"{orientation}Upgrade");
            }
            else if (slotsCount == 0)
            {
                Root["Timer"].RunAnimation($"{orientation}NoUpgrade");
            }
            else
            {
                show = false;
            }
            if (show != isTimerShown)
            {
                if (isAnimated)
                {
                    Root["TimerGroup"].RunAnimation(isTimerShown ? "Hide" : "Show");
                }
                else
                {
                    Root["TimerGroup"].RunAnimation(isTimerShown ? "Hidden" : "Shown");
                }
                isTimerShown = show;
            }
        }
    }
}
