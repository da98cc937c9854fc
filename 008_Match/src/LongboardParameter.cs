/*
 * Names which longboard dimension a setting refers to: size, rows or columns.
 */
using Lime;
using Yuzu;

namespace Match
{
	public enum LongboardParameter
	{
		Size,
		Rows,
		Columns,
	}
} // Match
