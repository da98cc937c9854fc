namespace Match
{
	/// <summary>
	/// Negative values are desert and chain kinds; positive kinds come in level runs of 1 to 3, so
	/// arithmetic on the number depends on this order.
	/// </summary>
	public enum CellBlocker
	{
		/// <summary>
		/// Deep desert is the lowest value.
		/// </summary>
		DeepDesert = -3,
		Desert = -2,
		Chain = -1,
		None = 0,
		Obstacle1 = 1,
		Obstacle2 = 2,
		Obstacle3 = 3,
		Sticker1 = 4,
		Sticker2 = 5,
		Sticker3 = 6,
		IceCube1 = 7,
		IceCube2 = 8,
		IceCube3 = 9,
		Galantine1 = 10,
		Galantine2 = 11,
		Galantine3 = 12,
		Galantine1Egg = 13,
		Galantine2Egg = 14,
		Galantine3Egg = 15,
		DoubleChain = 16,
		WaffleEmpty = 17,
		Waffle1 = 18,
		Waffle2 = 19,
		Waffle3 = 20,
		/// <summary>
		/// Marble generators, kept next to each other: a whole-board blast hits them instead of
		/// destroying their item.
		/// </summary>
		MarbleGenerator01 = 21,
		MarbleGenerator02 = 22,
		MarbleGenerator03 = 23,
		MarbleGenerator04 = 24,
	}
}
