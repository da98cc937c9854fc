using Lime;

namespace Match.Source.Game
{
	/// <summary>
	/// Plane geometry for the board analyzer's blast checks.
	/// </summary>
	public static class GeometryUtils
	{
		/// <summary>
		/// Whether segment a1–a2 crosses segment b1–b2; result is the crossing point. Parallel
		/// segments never cross.
		/// </summary>
		public static bool CalcLinesIntersection(Vector2 a1, Vector2 a2, Vector2 b1, Vector2 b2, out Vector2 result)
		{
			result = Vector2.Zero;
			var r = a2 - a1;
			var s = b2 - b1;
			float denominator = r.X * s.Y - r.Y * s.X;
			if (denominator == 0) {
				return false;
			}
			var d = b1 - a1;
			float t = (d.X * s.Y - d.Y * s.X) / denominator;
			float u = (d.X * r.Y - d.Y * r.X) / denominator;
			if (t < 0 || t > 1 || u < 0 || u > 1) {
				return false;
			}
			result = a1 + r * t;
			return true;
		}
	}
}
