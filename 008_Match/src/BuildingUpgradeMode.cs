namespace Match
{
	/// <summary>
	/// Explicit values keep numbering fixed if members are reordered.
	/// </summary>
	public enum ResourceBuildingType
	{
		None = 0,
		Science = 1,
		Tech = 2,
		Art = 3,
		ResourceExchange = 4,
	}

	/// <summary>
	/// Stages in order from initial to activated.
	/// </summary>
	public enum SecondaryLevelStatus
	{
		Initial,
		Unlocked,
		Activated
	}
}
