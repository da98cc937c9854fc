/*
 * Lists the editor tools. Level variants carry a NextSubTool attribute naming the next tool, and
 * each group loops back to its start, for example BlockLv1, BlockLv2, BlockLv3, then BlockLv1
 * again.
 */
using Lime;

namespace Match
{
	/// <summary>
	/// Members have no explicit values, so inserting a member or changing the order renumbers every
	/// later one.
	/// </summary>
	public enum EditorTool
	{
		NormalCell,
		ArmourLv1,
		ArmourLv2,
		[NextSubTool(BlockLv2)]
		BlockLv1,
		[NextSubTool(BlockLv3)]
		BlockLv2,
		[NextSubTool(BlockLv1)]
		BlockLv3,
		Item1,
		Item2,
		Item3,
		Item4,
		Item5,
		Item6,
		Item7,
		Item8,
		Item9,
		Item10,
		Item11,
		Chain,
		Cornerstone,
		BlockerBomb,
		Desert,
		DeepDesert,
		Portal,
		TimedMarble,
		PowerUp,
		[NextSubTool(StickerLv2)]
		StickerLv1,
		[NextSubTool(StickerLv3)]
		StickerLv2,
		[NextSubTool(StickerLv1)]
		StickerLv3,
		Walls,
		IceCube,
		[NextSubTool(TrashLv2)]
		TrashLv1,
		[NextSubTool(TrashLv3)]
		TrashLv2,
		[NextSubTool(TrashLv1)]
		TrashLv3,
		Random,
		[NextSubTool(WallLv2)]
		WallLv1,
		[NextSubTool(WallLv3)]
		WallLv2,
		[NextSubTool(WallLv1)]
		WallLv3,
		IceBomb,
		/// <summary>
		/// This cycle counts down: 5, 4, 3, then back to 5.
		/// </summary>
		[NextSubTool(MatchAroundHitCount4)]
		MatchAroundHitCount5,
		[NextSubTool(MatchAroundHitCount3)]
		MatchAroundHitCount4,
		[NextSubTool(MatchAroundHitCount5)]
		MatchAroundHitCount3,
		Spawner,
		CornerstoneTarget,
		HiddenObject,
		[NextSubTool(GalantineLv2)]
		GalantineLv1,
		[NextSubTool(GalantineLv3)]
		GalantineLv2,
		[NextSubTool(GalantineLv1)]
		GalantineLv3,
		[NextSubTool(GalantineEggLv2)]
		GalantineEggLv1,
		[NextSubTool(GalantineEggLv3)]
		GalantineEggLv2,
		[NextSubTool(GalantineEggLv1)]
		GalantineEggLv3,
		Butter,
		DoubleChain,
		/// <summary>
		/// Four steps with WaffleLv0 last: Lv1, Lv2, Lv3, Lv0, then Lv1.
		/// </summary>
		[NextSubTool(WaffleLv2)]
		WaffleLv1,
		[NextSubTool(WaffleLv3)]
		WaffleLv2,
		[NextSubTool(WaffleLv0)]
		WaffleLv3,
		[NextSubTool(WaffleLv1)]
		WaffleLv0,
		MysteryBox,
		FallDirection,
	}
}
