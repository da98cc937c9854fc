/*
 * Holds the per-cell state of a match board: blocker layers and their hit points, the item in the
 * cell, spawning, falling and teleport data, visual timers, and a queue of pending automatic
 * breaks. Callers schedule breaks with SetAutoBreakTimer or AutoBreak. They advance them each
 * frame with UpdateAutoBreak, which reports one expired break at a time as an AutoBreakResult.
 * Cells can also be threaded into intrusive doubly linked lists through ListPrev and ListNext.
 * Clone copies a cell together with its item.
 */
namespace Match
{
	using Lime;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Snapshot of one expired automatic break, returned by Cell.UpdateAutoBreak.
	/// </summary>
	public class AutoBreakResult
	{
		public BreakType Attribute { get; set; }

		public DamageReason Reason { get; set; }

		public bool BreakWithButter { get; set; }

		public Cell BreakWithButterCondition { get; set; }
	}

	public class Cell
	{
		/// <summary>
		/// Pending breaks. The head entry supplies autoBreakTimer and autoBreakReason, and it is
		/// the entry UpdateAutoBreak removes.
		/// </summary>
		private LinkedList<AutoBreakQueueItem> autoBreakQueue = new LinkedList<AutoBreakQueueItem>();
		public Direction currentFallSource = Direction.Up;
		public Queue<ItemKind> spawnedKinds = new Queue<ItemKind>();
		public IntVector2 teleportTarget = LogicBoard.InvalidCell;
		public IntVector2 teleportSource = LogicBoard.InvalidCell;
		public CellState state;
		public int sideFall;
		public bool spawner;
		public ItemKind previousSpawn1;
		public ItemKind previousSpawn2;
		public bool swapTarget;
		public IntVector2 direction;
		public float timer;
		public CellBlocker blocked;
		public int blockedHitCount;
		public CellBlocker originallyBlocked;
		public int armour;
		public bool cornerstoneTarget;
		public bool cornerstoneSpawner;
		public float lockedFromFallingTimer;
		public float lockedFromIdleFallingTimer;
		public float clearTimer;
		/// <summary>
		/// These break settings are single values, not stored per queued entry. UpdateAutoBreak
		/// reports them with whichever entry expires and then resets them.
		/// </summary>
		public BreakType autoBreakAttribute;
		public bool autoBreakWithButter;
		public Cell autoBreakWithButterCondition;
		public int blockedByTornado;
		public Widget teleportVisual;
		public float teleportOpenedTimer;
		public bool teleportSpawner;
		public bool flag;
		public Widget iceVisual;
		public int iceVisualState;
		public bool matchProcessing;
		public bool unremovableBlocker;
		public Vector2 flyingOffset;
		public bool isSqueezed;
		public bool reservedForShuffle;
		public float spiralDyingSpeed;
		public bool stickerRegenerating;
		public float iceCubeAppearDelay;
		public bool isLockedByLongboard;
		public bool hasButter;
		public Waffle waffle;
		public float afterDeathEffectTimerByBombDelay;
		public float afterDeathEffectTimerByBomb = -100;
		public float afterDeathEffectTimer = -100;
		public bool agonyToDeath;
		public float ShakeEffectTimer;
		public Vector2 ShakeEffectForce;
		public float ShakeEffectTime;

		private Item item;

		// read-only after construction

		public readonly int X;
		public readonly int Y;

		public IntVector2 Coordinate => new IntVector2(X, Y);

		public Widget waffleVisual;
		public int DesertClearedTick;

		/// <summary>
		/// Setting an item links it back to this cell. Setting null leaves the old item's cell
		/// field unchanged.
		/// </summary>
		public Item Item
		{
			get { return item; }
			set {
				item = value;
				if (item != null) {
					item.cell = this;
				}
			}
		}

		public bool IsIce => blocked == CellBlocker.IceCube1 || blocked == CellBlocker.IceCube2 || blocked == CellBlocker.IceCube3;

		public bool IsObstacle => blocked == CellBlocker.Obstacle1 || blocked == CellBlocker.Obstacle2 || blocked == CellBlocker.Obstacle3;

        public bool IsGalantine => blocked == CellBlocker.Galantine1 || blocked == CellBlocker.Galantine2 || blocked == CellBlocker.Galantine3;
		public bool IsGalantineEgg => blocked == CellBlocker.Galantine1Egg || blocked == CellBlocker.Galantine2Egg || blocked == CellBlocker.Galantine3Egg;

        public bool IsSticker => blocked == CellBlocker.Sticker1 || blocked == CellBlocker.Sticker2 || blocked == CellBlocker.Sticker3;

		public bool IsChained => blocked == CellBlocker.Chain || blocked == CellBlocker.DoubleChain;

		public bool IsItemFrozen => IsIce || IsGalantine || IsChained;

		public bool IsWaffle => blocked == CellBlocker.WaffleEmpty || blocked == CellBlocker.Waffle1 || blocked == CellBlocker.Waffle2 || blocked == CellBlocker.Waffle3;

		/// <summary>
		/// Compares against originallyBlocked without checking IsWaffle, so it is also true for any
		/// non-waffle cell whose blocker has not changed.
		/// </summary>
		public bool IsWaffleFull => blocked == originallyBlocked;

		public int GetWaffleHitPointsLeft
		{
			get
			{
				if (!IsWaffle) {
					return 0;
				}
				// This is the difference of the enum values, so the result depends on how
				// CellBlocker orders its waffle members.
				return (int)originallyBlocked - (int)blocked;
			}
		}

		public IntVector2 Position;

		public int TeleportFlag;

		public int FallRow;

		public float WaveTimer;


		public bool StopLineBonus
		{
			get
			{
				// True when the cell holds trash whose TrashLevel is at least the number of queued
				// breaks.
				return Item != null && Item.IsTrash && Item.TrashLevel >= autoBreakQueue.Count;
			}
		}

		public float autoBreakTimer
		{
			get
			{
				if (autoBreakQueue.Count <= 0) {
					return 0;
				}
				return autoBreakQueue.First.Value.Time;
			}
		}

		public DamageReason autoBreakReason
		{
			get
			{
				if (autoBreakQueue.Count <= 0) {
					return null;
				}
				return autoBreakQueue.First.Value.Reason;
			}
		}

		public bool IsSpawnInversed
		{
			get;
			internal set;
		}

		public bool IsCornerstoneTargetInversed
		{
			get;
			internal set;
		}

		public bool IsMatchAround
		{
			get;
			set;
		}

		/// <summary>
		/// Hits the blocker layer absorbs. Chains, obstacles, stickers, ice and galantine give 1 to
		/// 3 by level, desert gives 1, and any other blocker gives 0, including waffles and
		/// galantine eggs.
		/// </summary>
		public int GetBlockedItemHitPoints()
		{
			switch (blocked) {
				case CellBlocker.Desert:
				case CellBlocker.Chain:
				case CellBlocker.Obstacle1:
				case CellBlocker.Sticker1:
				case CellBlocker.IceCube1:
				case CellBlocker.Galantine1:
					return 1;

				case CellBlocker.Obstacle2:
				case CellBlocker.Sticker2:
				case CellBlocker.IceCube2:
				case CellBlocker.Galantine2:
				case CellBlocker.DoubleChain:
					return 2;

				case CellBlocker.Obstacle3:
				case CellBlocker.Sticker3:
				case CellBlocker.IceCube3:
				case CellBlocker.Galantine3:
					return 3;
			}

			return 0;
		}

		/// <summary>
		/// Blocker hit points plus the item's hit points; SetAutoBreakTimer uses this to cap queued
		/// breaks.
		/// </summary>
		public int GetItemHitPoints()
		{
			return GetBlockedItemHitPoints() + (Item != null ? Item.GetHitPoints() : 0);
		}

		public int GetIceHitPoints()
		{
			switch (blocked) {
				case CellBlocker.IceCube1: return 1;
				case CellBlocker.IceCube2: return 2;
				case CellBlocker.IceCube3: return 3;
				default: return 0;
			}
		}

		public int GetObstacleHitPoints()
		{
			switch (blocked) {
				case CellBlocker.Obstacle1: return 1;
				case CellBlocker.Obstacle2: return 2;
				case CellBlocker.Obstacle3: return 3;
				default: return 0;
			}
		}

		public int GetGalantineHitPoints()
		{
			switch (blocked) {
				case CellBlocker.Galantine1: case CellBlocker.Galantine1Egg: return 1;
				case CellBlocker.Galantine2: case CellBlocker.Galantine2Egg: return 2;
				case CellBlocker.Galantine3: case CellBlocker.Galantine3Egg: return 3;
				default: return 0;
			}
		}

		public int regenerateCount = 2;

		public bool IsDying => state == CellState.Dying || state == CellState.DyingSpecial || state == CellState.DyingSpiral;

		public Direction FallDirection = Direction.Down;

		public Directions FallSources = Directions.Up;

		public Diagonals LeftSlideSources = Diagonals.RightTop;

		public Diagonals RightSlideSources = Diagonals.LeftTop;

		public Cell(int x, int y)
		{
			X = x;
			Y = y;
		}

		class AutoBreakQueueItem
		{
			public float Time { get; set; }

			public DamageReason Reason { get; set; }
		}

		/// <summary>
		/// Ages every queued break by delta. Once the head's time reaches zero, it returns that
		/// entry's result and removes it. Only one entry fires per call even if several have
		/// expired, and null means nothing fired.
		/// </summary>
		public AutoBreakResult UpdateAutoBreak(float delta)
		{
			AutoBreakResult result = null;
			if (autoBreakTimer > 0 || autoBreakQueue.Count != 0) {
				foreach (var item in autoBreakQueue) {
					item.Time -= delta;
				}
				if (autoBreakTimer <= 0) {
					result = new AutoBreakResult() {
						Reason = autoBreakReason,
						Attribute = autoBreakAttribute,
						BreakWithButter = autoBreakWithButter,
						BreakWithButterCondition = autoBreakWithButterCondition
					};
					autoBreakAttribute = BreakType.Default;
					autoBreakWithButter = false;
					autoBreakWithButterCondition = null;
					if (autoBreakQueue.Count > 0) {
						autoBreakQueue.RemoveFirst();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Walks from the head past entries whose time is not greater than the new one and inserts
		/// after them, so equal times keep insertion order. The head itself is never displaced.
		/// Example: a queue of 0.5, 1.0 plus a new 0.8 gives 0.5, 0.8, 1.0.
		/// </summary>
		private void AddAutoBreakItem(AutoBreakQueueItem item)
		{
			if (autoBreakQueue.Count > 0) {
				var current = autoBreakQueue.First;
				while (current.Next != null && current.Next.Value.Time <= item.Time) {
					current = current.Next;
				}
				autoBreakQueue.AddAfter(current, item);
			} else {
				autoBreakQueue.AddFirst(item);
			}
		}

		public void SetAutoBreakTimer(float value, DamageReason damageReason)
		{
			// Unless IsMatchAround is set, the queue is capped at hit points plus armour plus one
			// entries. Example: Obstacle2 with no item and armour 1 accepts while the count is at
			// most 3, so up to four breaks queue and further calls are dropped.
			if (IsMatchAround || autoBreakQueue.Count <= GetItemHitPoints() + armour) {
				AddAutoBreakItem(new AutoBreakQueueItem() { Time = value, Reason = damageReason });
			}
		}

		public void AutoBreak(float time, DamageReason damageReason)
		{
			SetAutoBreakTimer(time, damageReason);
		}

		public void ClearAutoBreak()
		{
			autoBreakQueue.Clear();
		}

		public bool IsBoosterApplicable()
		{
			// Only a completely free cell qualifies: no item, no blocker, no tornado block and no
			// longboard lock.
			return Item == null && blocked == CellBlocker.None && blockedByTornado == 0 && isLockedByLongboard == false;
		}

		/// <summary>
		/// Pushes this cell onto the front of the list whose head is passed by reference. The
		/// head's ListPrev points to itself, so IsInList is true for every member, head included.
		/// </summary>
		public void AddToList(ref Cell head)
		{
			if (head != null) {
				head.ListPrev = this;
			}
			ListNext = head;
			ListPrev = this;
			head = this;
		}

		/// <summary>
		/// The cell must belong to the list rooted at head. When the head is removed, the new head
		/// gets the self-pointing ListPrev; a middle cell is unlinked from both neighbours.
		/// </summary>
		public void RemoveFromList(ref Cell head)
		{
			if (head == this) {
				head = ListNext;
				if (head != null) {
					head.ListPrev = head;
				}
			} else {
				ListPrev.ListNext = ListNext;
				if (ListNext != null) {
					ListNext.ListPrev = ListPrev;
				}
			}
			ListPrev = null;
			ListNext = null;
		}

		public Cell ListPrev;

		public Cell ListNext;

		public bool IsInList => ListPrev != null;

		public Cell Clone()
		{
			// MemberwiseClone copies fields shallowly, so the clone shares the break queue, spawn
			// queue, waffle and widgets with the original. Only the item is cloned and relinked to
			// the new cell.
			var c = (Cell)MemberwiseClone();
			if (Item != null) {
				c.Item = Item.Clone();
				c.Item.cell = c;
			}
			return c;
		}

		public override string ToString()
		{
			return $"Cell ({X}, {Y})";
		}

	}

}
