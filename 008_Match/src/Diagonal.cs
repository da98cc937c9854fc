/*
 * A single diagonal; Undefined is zero and stands for no diagonal.
 */
namespace Match
{
	public enum Diagonal
	{
		Undefined,
		LeftTop,
		RightTop,
		RightBottom,
		LeftBottom,
	}
}
