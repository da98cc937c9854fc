/*
 * Builds three fixed palettes of twelve colors each and hands out a color by index, wrapping
 * indexes past the end with modulo.
 */
using Lime;

namespace RainbowDash
{
	public class NiceColors {
		private static readonly Color4[] baseColors = MakeColors (0xCC, 0x99);
		private static readonly Color4[] accentColors = MakeColors (0xB2, 0x66);
		private static readonly Color4[] darkTextColors = MakeColors (0x1e, 0x14, 0.3f);
		public static readonly Color4 DarkerGray = new Color4 (0x20, 0x20, 0x20);

		/// <summary>
		/// A negative i leaves a negative remainder, which throws when used as an array index.
		/// </summary>
		public static Color4 BasicColor (int i)
		{
			return baseColors [i % baseColors.Length];
		}

		public static Color4 AccentColor (int i)
		{
			return accentColors [i % accentColors.Length];
		}

		public static Color4 DarkTextColor (int i)
		{
			return darkTextColors [i % darkTextColors.Length];
		}

		/// <summary>
		/// The two levels and full intensity are all scaled by darken and then arranged around the
		/// color wheel from red through yellow, green, cyan, blue and magenta. The byte casts
		/// truncate, so with darken 0.3, 0x1e becomes 9, 0x14 becomes 6 and 255 becomes 76.
		/// </summary>
		private static Color4 [] MakeColors (byte i0, byte i1, float darken = 1) 
		{
			i0 = (byte) (darken * i0);
			i1 = (byte) (darken * i1);
			byte a = (byte) (darken * 255);
			return new [] {
				new Color4 (a, i1, i1),
				new Color4 (a, i0, i1),
				new Color4 (a, a, i1),
				new Color4 (i0, a, i1),
				new Color4 (i1, a, i1),
				new Color4 (i1, a, i0),
				new Color4 (i1, a, a),
				new Color4 (i1, i0, a),
				new Color4 (i1, i1, a),
				new Color4 (i0, i1, a),
				new Color4 (a, i1, a),
				new Color4 (a, i1, i0),
			};
		}
	}
}
