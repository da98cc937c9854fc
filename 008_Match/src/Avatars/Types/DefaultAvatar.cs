namespace Match.Avatars.Types
{
	/// <summary>
	///     available for all
	/// </summary>
	internal class DefaultAvatar : Avatar
	{
		/// <summary>
		/// Adds no unlock conditions, so IsAvailable is always true.
		/// </summary>
		public DefaultAvatar(string path) : base(path)
		{
		}
	}
}
