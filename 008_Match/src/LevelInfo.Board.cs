using System;

namespace Match
{
	public partial class LevelInfo
	{
		/// <summary>
		/// Builds the level's board: it is read without filling, setup runs (allowed items, trash
		/// period), then the board is created and filled. Each call reads the board afresh, so the
		/// board is always a copy (clone asks for just that).
		/// </summary>
		public T GetBoard<T>(int version, Action<T> setup = null, bool clone = false) where T : LogicBoard
		{
			var b = (T)Activator.CreateInstance(typeof(T), version);
			b.LoadFromString(board, false);
			setup?.Invoke(b);
			b.Create();
			return b;
		}
	}
}
