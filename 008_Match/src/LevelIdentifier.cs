/*
 * Identifies a level by a Guid Key, serialized as a string under the name Key, plus an optional
 * file name; equality and hashing use the Key alone.
 */
using System;
using Yuzu;

namespace Match
{
	public class LevelIdentifier : IEquatable<LevelIdentifier>
	{
		[YuzuMember("Key")]
		public string KeyReader { 
			get => Key.ToString(); 
			set => Key = new Guid(value);
		}

		public Guid Key { get; private set; }

		[YuzuMember]
		public string Filename = "";

		public static readonly LevelIdentifier Dummy = new LevelIdentifier();

		public LevelIdentifier(Guid levelKey)
		{
			Key = levelKey;
		}

		public LevelIdentifier() : this(Guid.Empty) { }

		/// <summary>
		/// A blank Filename falls back to the Key followed by .txt.
		/// </summary>
		public string GetFilename() => !string.IsNullOrWhiteSpace(Filename) ? Filename : $"{Key}.txt";

		public bool Equals(LevelIdentifier other)
		{
			if (ReferenceEquals(this, other)) return true;
			return other != null && Key.Equals(other.Key);
		}

		public override bool Equals(object other)
		{
			if (other == null) {
				return false;
			}
			// Requires the exact same runtime type, so a subclass instance never equals a base
			// instance here.
			return GetType() == other.GetType() && Equals(other as LevelIdentifier);
		}

		public override int GetHashCode()
		{
			return Key.GetHashCode();
		}
	}
}
