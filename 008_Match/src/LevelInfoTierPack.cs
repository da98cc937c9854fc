/*
 * Holds the tiers of one level as an array of LevelInfo and reads and writes them as text, where
 * each tier starts with a line beginning "Tier". The KB flag set on the pack is pushed down to
 * every tier, so the pack and its tiers stay in agreement. Identifier comes from the first tier's
 * statistics key, or a fresh Guid when the pack is empty. Cloning writes the pack to memory, reads
 * it back, gives the copy new statistics keys and registers it in LevelsConfigCache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Match
{
	public class LevelInfoTierPack : IEnumerable<LevelInfo>, ICloneable
	{
		private readonly LevelInfo[] tiers;

		public int LevelIndex { get; set; } = -1;

		private bool isKBLevel;

		public bool IsKBLevel
		{
			get { return isKBLevel; }
			// Setting the flag also writes it into each tier, so a tier swapped in through the
			// indexer does not get it until this setter runs again.
			set
			{
				isKBLevel = value;
				foreach (var tier in tiers) {
					tier.IsKbLevel = isKBLevel;
				}
			}
		}

		public int Count => tiers.Length;

		public LevelIdentifier Identifier { get; set; }

		public LevelInfoTierPack(IEnumerable<LevelInfo> tiers, int levelIndex, bool isKB)
			: this(tiers, isKB)
		{
			LevelIndex = levelIndex;
		}

		public LevelInfoTierPack(params LevelInfo[] tiers)
			: this(tiers, null)
		{
		}

		private LevelInfoTierPack(IEnumerable<LevelInfo> tiers, bool? setIsKb)
		{
			this.tiers = tiers.ToArray();
			var statisticsKey = this.tiers.Length > 0 ? this.tiers[0].StatisticsKey : Guid.NewGuid();
			Identifier = new LevelIdentifier(statisticsKey);
			SetKB(setIsKb);
		}

		private void RecreateStatisticKeys()
		{
			foreach (var t in tiers) {
				t.StatisticsKey = Guid.NewGuid();
			}
			Identifier = new LevelIdentifier(tiers[0].StatisticsKey);
		}

		/// <summary>
		/// A given value overrides the tiers; null makes the flag be inferred from them. For
		/// example, tiers flagged [true, true] give true, while [true, false] sets both isKB and
		/// isNotKb and throws. An empty pack returns early and keeps false.
		/// </summary>
		private void SetKB(bool? setIsKB)
		{
			if (tiers.Length == 0) {
				return;
			}
			if (setIsKB != null) {
				IsKBLevel = setIsKB.Value;
				return;
			}
			bool isKB = false;
			bool isNotKb = false;
			foreach (var t in tiers) {
				isKB |= t.IsKbLevel;
				isNotKb |= !t.IsKbLevel;
			}
			if (isKB == isNotKb) {
				throw new ArgumentException("all or no one tiers must be marked as KB");
			}
			IsKBLevel = isKB;
		}

		public LevelInfo this[int tier]
		{
			get { return tiers[tier]; }
			set { tiers[tier] = value; }
		}

		public static LevelInfoTierPack LoadTiers(Stream stream, int levelIndex = -1, bool isKB = false)
		{
			// The constructor's ToArray runs the lazy reader to the end, so the stream is read and
			// closed before this returns.
			return new LevelInfoTierPack(LoadTiersProcess(stream), levelIndex, isKB);
		}

		private static IEnumerable<LevelInfo> LoadTiersProcess(Stream stream)
		{
			using (var reader = new StreamReader(stream)) {
				LevelInfo current = null;
				while (true) {
					var line = reader.ReadLine();
					if (line == null) {
						break;
					}
					// A line that is exactly "Tier" is skipped too, because only lines longer than
					// four characters count as tier headers.
					if (line.Length <= 4 || line.Substring(0, 4) != "Tier") {
						continue;
					}
					if (current != null) {
						current.OnLoad();
						yield return current;
					}
					current = new LevelInfo();
					current.LoadLevel(reader);
				}
				if (current != null) {
					// The last tier gets OnLoad here. Earlier tiers get it inside the loop.
					current.OnLoad();
					yield return current;
				}
			}
		}

		public void SaveTiers(TextWriter w)
		{
			for (int i = 0; i < tiers.Length; i++) {
				// Headers are written one-based, such as "Tier 1", and the loader only checks the
				// "Tier" prefix.
				w.WriteLine($"Tier {i + 1}");
				tiers[i].SaveLevel(w);
			}
		}

		public void SaveTiers(Stream stream)
		{
			// Disposing the StreamWriter also closes the caller's stream.
			using (var writer = new StreamWriter(stream)) {
				SaveTiers(writer);
			}
		}

		public override string ToString() => $"{(IsKBLevel ? "[KB]" : "")}[{LevelIndex}]";

		public IEnumerator<LevelInfo> GetEnumerator() => ((IEnumerable<LevelInfo>)tiers).GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => tiers.GetEnumerator();

		public LevelInfoTierPack Clone()
		{
			var clone = DeepCopy(this);
			// The copy would otherwise carry the source's statistics keys and Identifier.
			clone.RecreateStatisticKeys();
			LevelsConfigCache.Instance.Put(clone);
			return clone;
		}

		private static LevelInfoTierPack DeepCopy(LevelInfoTierPack source)
		{
			var stream = new MemoryStream();
			var writer = new StreamWriter(stream);
			source.SaveTiers(writer);
			// Flush pushes the buffered text into the MemoryStream, and the rewind lets the reader
			// start from the first header.
			writer.Flush();
			stream.Position = 0;
			return LoadTiers(stream, source.LevelIndex, source.IsKBLevel);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}
	}
}
