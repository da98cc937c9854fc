/*
 * Lists each soup tier as a horizontally scrolling slot cloned from a prototype. Each slot shows
 * the drop threshold, a check once owned, and one reward template per bonus.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
    public class SoupOfTheDayRewardsDialog : Dialog
    {
        public class ProductInfo
        {
            public int RequiredSoupDrops;
            public List<ChestBonus> Rewards;
            public bool Owned;
        }

        const int MaxSlot = 8;

        public SoupOfTheDayRewardsDialog(IEnumerable<ProductInfo> products) : base("Shell/SoupOfTheDayRewards", "Show")
        {
            Root["BtnCancel"].Clicked += Close;

            var offers = new ListView(
                (Frame) Root["Slots"],
                Root["SliderGroup"],
                ScrollDirection.Horizontal,
                false
            );

            // The prototype is detached so it is not shown itself and serves only as the source
            // for clones.
            var prototype = Root[">SlotPrototype"];
            prototype.Unlink();

            foreach (var product in products)
            {
                var slotWidget = prototype.Clone<Widget>();

                // The slot layout animation is named by the bonus count, such as "3".
                slotWidget.RunAnimation(product.Rewards.Count.ToString());
                slotWidget["IcoGroup/Count"].Text = product.RequiredSoupDrops.Localize();

                if (product.Owned)
                    slotWidget["IcoGroup"].RunAnimation("Checked");

                for (var i = 0; i < product.Rewards.Count; i++)
                {
                    // Reward templates are found by name, Reward01, Reward02 and so on, one per
                    // bonus.
                    WheelOfFortuneFree.SetupRewardTemplate(slotWidget[$">Reward0{i + 1}"],
                        product.Rewards[i].Type, product.Rewards[i].Amount);
                }

                offers.Add(slotWidget);
            }
        }
    }
}
