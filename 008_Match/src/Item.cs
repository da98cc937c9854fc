using System.Collections.Generic;
using System.Linq;
using Lime;
using Match;

namespace Match
{
    public class Item
    {
        // Basic attributes
        public Cell cell;
        public Vector2 position;
        public ItemKind kind;

        public ItemKind blockerBombBasisItemKind;

        // Kind of marble that will generated after match finish instead of this item.
        public ItemKind defaultGeneratedKind;

        public int blockerBombProgress;
        public int blockerBombCollectedItems;

        public bool blockerBombBlast;
        public bool boltHit;
        public BonusType bonus;

        public bool bonusSpawnedByFlash;

        public bool autoDestroyBonus;

        /// <summary>
        /// Indicates that item cannot be selected in a match with any other item.
        /// </summary>
        public bool unmatchableItem;

        /// <summary>
        /// Opacity of the clip.
        /// </summary>
        public float clipping;

        /// <summary>
        /// Specifies the pair item the current item is clipping with. Clipping item closes
        /// pair item from the view, it does not allow to show preview on pair.
        /// Refers only one item cause now item can clip just one item and only clips one side.
        /// </summary>
        public Direction clippingPairDirection;
        public Direction clipDirection = Direction.Up;
        public Vector2 clippingPairOffset = Vector2.Zero;
        // Indicates that item was manually set using DSL. Level editor
        // should avoid erasing and movement for such items.
        public bool predefined;

        public bool timeBonus;

        public bool montpensier;
        public float montpensierFadeOutTimer;

        public int turnLimit;
        public int turnsLeft;

        public bool iceBomb;


        public float zoomInFactor = 1;

        public float autoDestroyTimer { get; private set; }

		public DamageReason autoDestroyReason { get; private set; }


        // Attributes for item widget
        public Widget widget;
        public Widget bonusWidget;

        public float bobEffectTimer;
        public float bobEffectAngle;

        public float rotation;
        public float rotationSpeed;
        public float squatTime;

        public float matchHighlightTimer;
        public float bonusHighlightTimer;
        public float comboHighlightTimer;
        public IntVector2 comboHighlightDirection;

        public bool dyingFlashBonus;

        public Vector2 velocity;
        public float cornerstoneVisualTimer;

        public List<IntVector2> teleports;

        public bool bigAreaBomb;
        public float fallingSpeed;
        public int KiteAnimationFrame;

        public bool justLanded;

        public float LifeTimer;

        public bool DoesTransmitButter;
        public int fallAnimationSkipFrames;
        public bool IsAreaBombScoreCounted { get; set; }
        public Widget WindFx { get; set; }

		// List of history of each clone movement.
		// Each history’s item contains list of consequently passed cells.
		public List<Cell>[] slideHistory;

        /// <summary>
        /// Trash, sticker and fake paper levels are 0 for every other kind, so these flags are
        /// false for them.
        /// </summary>
        public bool IsTrash => GetTrashLevel(kind) > 0;
        public int TrashLevel => GetTrashLevel(kind);

        public bool IsSticker => GetStickerLevel(kind) > 0;

        public bool IsFakePaper => GetFakePaperLevel(kind) > 0;
        public int FakePaperLevel => GetFakePaperLevel(kind);
        public bool IsMarble => GetIsMarble(kind);
        /// <summary>
        /// Relies on enum order: marbles 1 to 3 are the resource ones and ItemMarble1 to
        /// ItemMarble12 must stay contiguous.
        /// </summary>
        public bool IsResourceMarble => (kind >= ItemKind.ItemMarble1) && (kind <= ItemKind.ItemMarble3);
        public bool IsNotResourceMarble => IsMarble && !IsResourceMarble;


		// [From DSL] Returns the number of hit points.
		public int GetHitPoints()
        {
            switch (kind)
            {
                // Fake paper 11 has level 1 and fake paper 22 level 2, and both match their hit
                // points.
                case ItemKind.ItemFakePaper11Kind:
                case ItemKind.ItemTrash1Kind:
                case ItemKind.ItemSticker1Kind:
                    return 1;

                // Fake paper 23 has level 3 but 2 hit points; levels and hit points are not
                // interchangeable.
                case ItemKind.ItemFakePaper22Kind:
                case ItemKind.ItemFakePaper23Kind:
                case ItemKind.ItemTrash2Kind:
                case ItemKind.ItemSticker2Kind:
                    return 2;

                // Fake paper 33 is level 4 with 3 hit points.
                case ItemKind.ItemFakePaper33Kind:
                case ItemKind.ItemTrash3Kind:
                case ItemKind.ItemSticker3Kind:
                    return 3;

                default:
                    return 1;
            }
        }

		public static bool GetIsMarble(ItemKind kind)
		{
			return kind >= ItemKind.ItemMarble1 && kind <= ItemKind.ItemMarble12;
		}

		/// <summary>
		/// Returns 0 for non-trash kinds; IsTrash depends on that.
		/// </summary>
		public static int GetTrashLevel(ItemKind kind)
		{
			switch (kind)
			{
				case ItemKind.ItemTrash1Kind: return 1;
				case ItemKind.ItemTrash2Kind: return 2;
				case ItemKind.ItemTrash3Kind: return 3;
				default: return 0;
			}
		}

		public static int GetStickerLevel(ItemKind kind)
		{
			switch (kind)
			{
				case ItemKind.ItemSticker1Kind: return 1;
				case ItemKind.ItemSticker2Kind: return 2;
				case ItemKind.ItemSticker3Kind: return 3;
				default: return 0;
			}
		}

		public static int GetFakePaperLevel(ItemKind kind)
		{
			switch (kind)
			{
				case ItemKind.ItemFakePaper11Kind: return 1;
				case ItemKind.ItemFakePaper22Kind: return 2;
				case ItemKind.ItemFakePaper23Kind: return 3;
				case ItemKind.ItemFakePaper33Kind: return 4;
				default: return 0;
			}
		}

		/// <summary>
		/// Clears teleports on this instance before copying, so both the original and the copy lose
		/// them. The copy is shallow: widgets, slideHistory and FallAnimationAdjusters stay shared.
		/// The cell argument is not used.
		/// </summary>
		public Item Clone(Cell cell = null)
		{
			teleports = null;
			return (Item)base.MemberwiseClone();
		}

		/// <summary>
		/// Display names only. Marble 5 and marble 7 share a name, so names cannot identify kinds.
		/// </summary>
		public override string ToString()
        {
            switch (kind)
            {
                case ItemKind.ItemCornerstoneKind: return "Plate";
                case ItemKind.ItemFlashBombKind: return "Cleaver";

                case ItemKind.ItemFakePaper11Kind: return "Fake paper 11";
                case ItemKind.ItemFakePaper22Kind: return "Fake paper 22";
                case ItemKind.ItemFakePaper23Kind: return "Fake paper 23";
                case ItemKind.ItemFakePaper33Kind: return "Fake paper 33";

                case ItemKind.ItemBlockerBombKind: return "Blocker bomb";

                case ItemKind.ItemTrash1Kind: return "Trash 1";
                case ItemKind.ItemTrash2Kind: return "Trash 2";
                case ItemKind.ItemTrash3Kind: return "Trash 3";

                case ItemKind.ItemSticker1Kind: return "Sticker 1";
                case ItemKind.ItemSticker2Kind: return "Sticker 2";
                case ItemKind.ItemSticker3Kind: return "Sticker 3";

                case ItemKind.ItemMarble1: return "Salt res";
                case ItemKind.ItemMarble2: return "Pepper res";
                case ItemKind.ItemMarble3: return "Oil res";

                case ItemKind.ItemMarble4: return "Tomato marble";
                case ItemKind.ItemMarble5: return "Cheese marble";
                case ItemKind.ItemMarble6: return "Pepper marble";
                case ItemKind.ItemMarble7: return "Cheese marble";
                case ItemKind.ItemMarble8: return "Fish marble";
                case ItemKind.ItemMarble9: return "Carrot marble";
                case ItemKind.ItemMarble10: return "Shrimp marble";
                case ItemKind.ItemMarble11: return "Olive marble";
                case ItemKind.ItemMarble12: return "Eggplant marble";

				case ItemKind.ItemRandom:
                default:
                    return "Unknown";
            }
        }

		public bool IsCollected { get; internal set; }

        // This is a transient dictionary containing fall animation adjusters (one per colored), see FallAnimationAdjuster
		public Dictionary<string, FallAnimationAdjuster> FallAnimationAdjusters { get; set; }

		// Setting timer with the reason
		public void SetAutoDestroyTimer(float value, DamageReason damageReason)
        {
            autoDestroyTimer = value;
            autoDestroyReason = damageReason;
        }

    }
}
