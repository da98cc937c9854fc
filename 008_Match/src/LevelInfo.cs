using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Match
{
	/// <summary>
	/// One tier of a level: its limits, goals and board. Stored as text: one "name: value" line per
	/// setting (the name of a field below), then "Board:" and the board lines as LogicBoard.Load
	/// reads them, then "End".
	/// </summary>
	public partial class LevelInfo
	{
		public Guid StatisticsKey = Guid.NewGuid();
		public bool IsKbLevel;
		public string FileName;

		public string board;
		public string items = "1236";

		public int turnLimit;
		public int timeLimit;
		public int scoreGoal;
		public int scoreMultiplier = 1;
		public int difficulty;
		public bool IsHard;
		public bool isSecondary;
		public bool noMusic;
		public string successMessage;
		public int directorStrategy;
		public string secretaryOverride;
		public string extraAnimation;
		public string tutorials1;
		public string tutorials2;
		/// <summary>
		/// Key building rounds: how many following levels are played as further boards of this one.
		/// </summary>
		public int extraBoards;

		public int engineeringGoal;
		public int scienceGoal;
		public int aestheticsGoal;
		public int LineBonusGoal;
		public int BombBonusGoal;
		public int KiteBonusGoal;
		public int LightningBonusGoal;
		public int TrashGoal;
		public int ObstacleGoal;
		public int WaffleGoal;
		public int IceGoal;
		public int WallGoal;
		public bool DesertGoal;
		public int MarbleKindGoal;
		public int MarbleCountGoal;
		public int MarbleKindGoal2;
		public int MarbleCountGoal2;

		public int stones;
		public int stoneInterval;
		public int trashPeriod;
		public int mysteryBagPeriod;
		public MysteryBagSpawnSet mysteryBagSpawns;
		public int blockerBombs;
		public int blockerBombInterval;
		public int blockerBombCapacity;
		public int tornados;
		public int NumNonResourceMarbles;
		public int OpenedMysteryBoxes;

		public int MovesLimit => turnLimit;
		public bool HasTechResource => engineeringGoal > 0;
		public bool HasScienceResource => scienceGoal > 0;
		public bool HasArtResource => aestheticsGoal > 0;

		private int? hash;

		/// <summary>
		/// A stamp of the level's saved text, kept until Changed is called after an edit.
		/// </summary>
		public int Hash
		{
			get {
				if (hash == null)
					Changed();
				return hash.Value;
			}
		}

		public void Changed()
		{
			var w = new StringWriter(CultureInfo.InvariantCulture);
			SaveLevel(w);
			int h = 17;
			foreach (var c in w.ToString())
				h = unchecked(h * 31 + c);
			hash = h;
		}

		/// <summary>
		/// Saved marble kinds count from 1 (the first marble); item kinds from ItemMarble1.
		/// </summary>
		public static ItemKind TransformSavedItemKind(int savedKind)
		{
			return ItemKind.ItemMarble1 + (savedKind - 1);
		}

		public static LevelInfo LoadLevel(Stream stream)
		{
			using (var reader = new StreamReader(stream)) {
				var info = new LevelInfo();
				info.LoadLevel(reader);
				info.OnLoad();
				return info;
			}
		}

		public static LevelInfo LoadLevel(string text)
		{
			using (var reader = new StringReader(text)) {
				var info = new LevelInfo();
				info.LoadLevel(reader);
				info.OnLoad();
				return info;
			}
		}

		/// <summary>
		/// Reads settings up to and including the "End" line (or the end of the text).
		/// </summary>
		public void LoadLevel(TextReader reader)
		{
			string line;
			while ((line = reader.ReadLine()) != null) {
				if (line.Trim() == "End") {
					return;
				}
				if (line.Trim() == "Board:") {
					var sb = new StringBuilder();
					while ((line = reader.ReadLine()) != null && line.Trim() != "End") {
						sb.AppendLine(line);
					}
					board = sb.ToString();
					return;
				}
				var colon = line.IndexOf(':');
				if (colon <= 0) {
					continue;
				}
				SetValue(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
			}
		}

		public void SaveLevel(TextWriter w)
		{
			var defaults = new LevelInfo();
			foreach (var f in Fields()) {
				var value = f.GetValue(this);
				if (value == null || f.FieldType == typeof(MysteryBagSpawnSet) || f.Name == nameof(board) || f.Name == nameof(FileName) || f.Name == nameof(IsKbLevel) ||
					(f.Name != nameof(StatisticsKey) && value.Equals(f.GetValue(defaults)))) {
					continue;
				}
				w.WriteLine("{0}: {1}", f.Name, Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			w.WriteLine("Board:");
			w.Write(board ?? "");
			if (!string.IsNullOrEmpty(board) && !board.EndsWith("\n")) {
				w.WriteLine();
			}
			w.WriteLine("End");
		}

		/// <summary>
		/// Called once the level is read; checks that there is a board.
		/// </summary>
		public void OnLoad()
		{
			if (string.IsNullOrEmpty(board)) {
				throw new Lime.Exception("Level {0} has no board", StatisticsKey);
			}
		}

		private static IEnumerable<FieldInfo> Fields()
		{
			return typeof(LevelInfo).GetFields(BindingFlags.Public | BindingFlags.Instance);
		}

		private void SetValue(string name, string text)
		{
			var field = Fields().FirstOrDefault(f => f.Name == name);
			if (field == null) {
				throw new Lime.Exception("Unknown level setting: {0}", name);
			}
			object value;
			if (field.FieldType == typeof(Guid)) {
				value = Guid.Parse(text);
			} else if (field.FieldType == typeof(string)) {
				value = text;
			} else if (field.FieldType.IsEnum) {
				value = Enum.Parse(field.FieldType, text);
			} else {
				value = Convert.ChangeType(text, field.FieldType, CultureInfo.InvariantCulture);
			}
			field.SetValue(this, value);
		}
	}
}
