/*
 * Value type for a candidate move, given as a top-left cell and an orientation flag, with equality
 * and hashing over both fields so moves can be compared or used as keys.
 */
using Lime;

namespace Match {
	public struct PossibleMove {
		public readonly IntVector2 LeftTop;
		public readonly bool Horizontal;

		/// <summary>
		/// If horizontal is omitted, the move is non-horizontal.
		/// </summary>
		public PossibleMove(IntVector2 leftTop, bool horizontal = false) {
			LeftTop = leftTop;
			Horizontal = horizontal;
		}

		public static bool operator ==(PossibleMove a, PossibleMove b) {
			return a.LeftTop == b.LeftTop && a.Horizontal == b.Horizontal;
		}

		public static bool operator !=(PossibleMove a, PossibleMove b) {
			return !(a == b);
		}

		public override bool Equals(object obj) {
			if (obj is PossibleMove) {
				var other = (PossibleMove)obj;
				return LeftTop == other.LeftTop && Horizontal == other.Horizontal;
			} else {
				return false;
			}
		}

		public bool Equals(PossibleMove other) {
			return LeftTop == other.LeftTop && Horizontal == other.Horizontal;
		}

		public override int GetHashCode() {
			// XOR of both field hashes gives equal moves equal hashes, as sets and dictionaries
			// require.
			return LeftTop.GetHashCode() ^ Horizontal.GetHashCode();
		}
	}
}
