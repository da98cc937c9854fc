using System.Collections.Generic;

namespace Match
{
	public static class ListExtensions
	{
		/// <summary>
		/// Contains for a list that may not have been made yet (Toolbox.CreateListAndAdd makes it on
		/// the first add): a missing list holds nothing.
		/// </summary>
		public static bool SafeContains<T>(this List<T> list, T item)
		{
			return list != null && list.Contains(item);
		}
	}
}
