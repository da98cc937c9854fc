/*
 * Packs booleans and small integers, least significant bit first, into a growable bit array and
 * reads them back. One offset serves both reading and writing, so reads must mirror the write
 * order. The dimension, 0-1-2 and flexible codes give small values fewer bits.
 */
using System.Collections;

namespace Match
{
	/// <summary>
	/// Allow to move thru some object buffer and write/read information from it.
	/// </summary>
	public class BitStream
	{
		private BitArray bits;
		private int offset;

		public BitStream(int initialCapacity)
		{
			bits = new BitArray(initialCapacity);
		}

		public BitStream(byte[] bytes)
		{
			bits = new BitArray(bytes);
		}

		public byte[] GetBytes()
		{
			// Trims spare capacity down to the bits written, then rounds up to whole bytes: 10
			// bits give 2 bytes.
			bits.Length = offset;
			var bytes = new byte[(bits.Length + 7) / 8];
			bits.CopyTo(bytes, 0);
			return bytes;
		}

		public bool ReadBool() => bits[offset++];

		public void WriteBool(bool value) => SetBool(offset++, value);

		private void SetBool(int offset, bool value)
		{
			if (offset >= bits.Length) {
				bits.Length = (offset + 1) * 2;
			}
			bits[offset] = value;
		}

		public int ReadInt(int numBits)
		{
			int value = 0;
			for (int i = 0; i < numBits; ++i) {
				if (ReadBool()) {
					value |= 1 << i;
				}
			}
			return value;
		}

		public void WriteInt(int value, int numBits)
		{
			for (int i = 0; i < numBits; ++i) {
				WriteBool((value & (1 << i)) != 0);
			}
		}

		/// <summary>
		/// 0 and 1 take two bits. 2 to 8 take a 1, then the value minus 2 in three bits. 9 to 264
		/// take a 1, then 7 in three bits, then the value minus 9 in eight bits.
		/// </summary>
		public void WriteDimension(int value)
		{
			if (value == 0 || value == 1) {
				WriteBool(false);
				WriteBool(value == 1);
			} else {
				WriteBool(true);
				if (value < 9) {
					WriteInt(value - 2, 3);
				} else {
					WriteInt(7, 3);
					WriteInt(value - 9, 8);
				}
			}
		}

		public int ReadDimension()
		{
			int value;
			if (!ReadBool()) {
				return ReadBool() ? 1 : 0;
			}
			value = ReadInt(3);
			if (value < 7) {
				return value + 2;
			}
			value = ReadInt(8);
			return 9 + value;
		}

		public void Write012(int value)
		{
			if (value == 0) {
				WriteBool(false);
			} else {
				WriteBool(true);
				WriteBool(value == 2);
			}
		}

		public int Read012()
		{
			if (!ReadBool()) {
				return 0;
			}
			return ReadBool() ? 2 : 1;
		}

		/// <summary>
		/// Round-trips values from 0 to max. While more than three values remain possible, each 3
		/// taken off costs two bits: value 7 with max 10 writes 3, 3, then 1, six bits in all.
		/// </summary>
		public void WriteFlexible(int value, int max)
		{
			for (; max > 0; max -= 3) {
				if (max == 1) {
					WriteBool(value == 1);
					break;
				}
				if (max == 2) {
					Write012(value);
					break;
				}
				if (max == 3 || value < 3) {
					WriteInt(value, 2);
					break;
				}
				WriteInt(3, 2);
				value -= 3;
			}
		}

		public int ReadFlexible(int max)
		{
			int value = 0;
			while (max > 0) {
				if (max == 1) {
					value += ReadBool() ? 1 : 0;
					return value;
				}
				if (max == 2) {
					value += Read012();
					return value;
				}
				var rec = ReadInt(2);
				if (max == 3 || rec < 3) {
					value += rec;
					return value;
				}
				value += 3;
				max -= 3;
			}
			return value;
		}
	}
}
