namespace Match
{
	/// <summary>
	/// Special items take negative values counting down from -1; ordinary marbles start at 0, so
	/// ItemMarble1 is 0 and ItemRandom is 16.
	/// </summary>
	public enum ItemKind
	{
		/// <summary>
		/// Flying ice rockets, kept next to each other from Up to Right: the board's spiral
		/// flight turns the kinds in that range.
		/// </summary>
		ItemIceRocketUpKind = -15,
		ItemIceRocketRightKind = -14,
		ItemCornerstoneKind = -13,
		ItemFlashBombKind = -12,
		ItemFakePaper11Kind = -11,
		ItemFakePaper22Kind = -10,
		ItemFakePaper23Kind = -9,
		ItemFakePaper33Kind = -8,
		ItemBlockerBombKind = -7,
		ItemTrash1Kind = -6,
		ItemTrash2Kind = -5,
		ItemTrash3Kind = -4,
		ItemSticker1Kind = -3,
		ItemSticker2Kind = -2,
		ItemSticker3Kind = -1,
		/// <summary>
		/// Implicitly 0, following ItemSticker3Kind at -1.
		/// </summary>
		ItemMarble1,
		ItemMarble2,
		ItemMarble3,
		ItemMarble4,
		ItemMarble5,
		ItemMarble6,
		ItemMarble7,
		ItemMarble8,
		ItemMarble9,
		ItemMarble10,
		ItemMarble11,
		ItemMarble12,
		ItemMarble13,
		ItemMarble14,
		ItemMarble15,
		ItemMarble16,
		ItemRandom,
	}
}
