/*
 * Collects per-attempt match statistics and writes them out three ways: as appended TSV rows, as a
 * JSON payload posted over HTTP, and as reflection-built text for table display. ComboSummary
 * counts combos by length into 14 buckets and appends one row per save to a file named after the
 * statistics file. In LevelPlaySummary, WriteToJSON snapshots the level and Yuzu-serializes the
 * [YuzuMember] properties, and SendToServer posts that JSON from a pool thread. SaveToTsvFileAsync
 * writes the columns listed in the static TsvMap. GetMedian and GetPropertyText use the attributes
 * from Match.Analytics to build an averaged row and to render goal columns as value/target.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Yuzu;
using System.Reflection;
using Android.OS;
using Lime;
using Exception = System.Exception;
using Environment = System.Environment;

namespace Match.Analytics.Types
{
	public class ComboSummary
	{
		/// <summary>
		/// Bucket i counts combos of length i+1, and the last bucket also takes every longer combo.
		/// The length 14 must stay in step with the clamp in AddCombo and with the 1..14 header.
		/// </summary>
		private int[] combos = new int[14];

		public void AddCombo(int combo)
		{
			// Zero and negative combos are ignored. A combo of 20 is clamped to 14 and counted in
			// combos[13].
			if (combo <= 0)
				return;
			if (combo > 14)
				combo = 14;

			combos[combo - 1]++;
		}

		public async System.Threading.Tasks.Task SaveToTsvFileAsync()
		{
			if (!LevelPlaySummary.Enabled)
				return;

			// The combo file name is derived from the statistics file: "run.tsv" becomes
			// "runCombo.tsv", and "run" with no extension becomes "runCombo". A null or blank
			// setting falls back to statisticsCombo.tsv.
			string filePath = The.Application.CommandLineArguments.StatisticsFile;

			string comboFile = null;
			if (!string.IsNullOrWhiteSpace (filePath)) {
				string extension = Path.GetExtension (filePath);
				string baseName = extension.Length > 0 ? filePath.Substring (0, filePath.Length - extension.Length) : filePath;
				comboFile = baseName + "Combo" + extension;
			}
			
			string file = comboFile ?? "statisticsCombo.tsv";
			// AppendText creates the file if it is missing, so a zero-length base stream means a
			// new file. The 1..14 header is then written once, before the first data row.
			using (StreamWriter writer = File.AppendText(file))
			{
				if (writer.BaseStream.Length == 0)
				{
					await writer.WriteLineAsync(string.Join("\t", Enumerable.Range(1, 14)));
				}

				// Each count is followed by a tab, so every row ends with a trailing tab. Counts
				// are not reset by saving, so rows hold running totals until Clear replaces the
				// array.
				StringBuilder sb = new StringBuilder();
				foreach(int comboSize in combos)
				{
					sb.Append(comboSize);
					sb.Append('\t');
				}

				await writer.WriteLineAsync(sb.ToString());
			}
		}

		public void Clear()
		{
			combos = new int[14];
		}
	}
	
	public class LevelPlaySummary
	{
		private const string serverUrl = "http://stats.example/dinnerdrop_sandbox/register.php";
		private static readonly string settingsFile;
		/// <summary>
		/// Gates both SaveToTsvFileAsync methods; when it is false they return without touching the
		/// disk.
		/// </summary>
		public static bool Enabled;
		public static bool IsEnabledForBot;
		public static int SummaryCounter = 0;

		public enum Result
		{
			Won,
			Lost,
			CheatsWin,
			CheatsLose
		}

		static LevelPlaySummary()
		{
			// Keys are TSV header texts and values are names of public properties that
			// SaveToTsvFileAsync reads by reflection. Keys and Values of one Dictionary enumerate
			// in matching order, which keeps headers and cells aligned. Every value must name an
			// existing public property, or GetProperty returns null and writing the row throws.
			TsvMap = new Dictionary<string, string>
						{
							{"Author", "UserName"},
							{"Attempt", "Attempt"},
							{"Level", "LevelTitle"},
							{"Difficulty", "Difficulty"},
							{"Tier", "LevelTier"},
							{"Result", "LevelResult"},
							{"Coins", "Coins"},
							{"Salt", "EngineringScore"},
							{"Oil", "ScienceScore"},
							{"Papper", "AesteticScore"},
							{"Total Salt", "TotalTech"},
							{"Total Oil", "TotalSci"},
							{"Total Papper", "TotalArt"},
							{"Turns used", "TurnsUsed"},
							{"Turns left", "TurnsLeft"},
							{"Total moves", "TotalMoves"},
							{"Elapsed time", "ElapsedTime"},
							{"Time left", "TimeLeft"},
							{"Real world elapsed time", "RealWorldElapsedTimeSeconds"},
							{"Total time", "TotalTime"},
							{"Moves score", "MovesScore"},
							{"Greedy Turn or Hammer", "OneTurnOrHammerToWin"},
							{"Total Score", "Score"},
							{"Tiles", "TileScore"},
							{"Cornerstones", "CornerstoneScore"},
							{"LinesHoriz", "EarnedHorizontalLines"},
							{"LinesVert", "EarnedVerticalLines"},
							{"Kites", "EarnedKites"},
							{"AreaBombs", "EarnedBomb3x3Bonuses"},
							{"Lightnings", "EarnedLightningBonuses"},
							{"Shuffles", "ShufflesCount"},
							{"Lack of moves", "LackOfMovesCount"},
							{"ExtraTurns", "ExtraTurns"},
							{"Remaining Goals", "RemainingGoals"},
							{"Used boosters", "UsedBoosters"},
							{"Initial goals", "InitialGoals"},
							{"Goal completion", "GoalCompletion"},
							{"Goal completion %", "GoalCompletionPercent"},
							{"Director strategy", "DirectorStrategy"},
							{"Director scenario", "DirectorScenario"},
							{"Has Salt", "HasSalt"},
							{"Is Hard", "IsHard"},
							{"Timestamp", "Timestamp"}
						};
			settingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "dinnerdrop-levelplaysummary.xml");
		}


		/// <summary>
		/// Holds a use count per power-up type. UsedBoosters renders it and ClearStats empties it.
		/// </summary>
		public Dictionary<PowerUpType, int> BoosterTracker = new Dictionary<PowerUpType, int>();

		/// <summary>
		/// Leaves Level null. GetMedian builds its result this way, and GetPropertyText then skips
		/// goal suffixes; WriteToJSON and SendToServer need a non-null Level.
		/// </summary>
		public LevelPlaySummary()
		{
		}

		/// <summary>
		/// Fills the device and player columns. A null level is rejected up front because the JSON
		/// export and goal lookups dereference Level.
		/// </summary>
		public LevelPlaySummary(LevelInfo level)
		{
			if (level == null)
				throw new ArgumentNullException("level");

			MachineName = "Android " + Build.Brand + " " + Build.Device;
			UserName = Kontagent.GetRaveId();
			Level = level;
		}

		public static void SaveSettings()
		{
		}

		public static void LoadSettings()
		{
		}

		#region Properties

		#region Game properties

		[YuzuMember("buildversion")]
		public string BuildVersion { get; set; }

		[YuzuMember("levelguid")]
		public string LevelGuid { get; set; }

		[YuzuMember("levelstamp")]
		public int LevelStamp { get; set; }

		[YuzuMember("leveldata")]
		public string LevelData { get; set; }

		[TableColumn("Computer name")]
		[YuzuMember("machinename")]
		[MedianText("")]
		public string MachineName { get; set; }

		[TableColumn("Player name")]
		[YuzuMember("username")]
		[MedianText("")]
		public string UserName { get; set; }

		[TableColumn("Finish reasons")]
		[MedianText("")]
		public FinishReasonFlags FinishReasonsDescription { get; set; }

		/// <summary>
		/// Integer view of FinishReasonsDescription. The flags property has no YuzuMember, so this
		/// cast is the only form of it that reaches the JSON.
		/// </summary>
		[YuzuMember("finishreasons")]
		public int FinishReasons { get { return (int)FinishReasonsDescription; } set { FinishReasonsDescription = (FinishReasonFlags)value; } }

		public LevelInfo Level { get; private set; }

		#endregion Game properties

		#region Event properties

		#region Goals

		/// <summary>
		/// GetGoalValue resolves the Goal name against Level first and then against this object,
		/// and GetPropertyText shows the property as value/target.
		/// </summary>
		[Goal("scoreGoal")]
		[YuzuMember("score")]
		[TableColumn("Score")]
		[Median]
		public int Score { get; set; }

		[YuzuMember("oneturnorhammertowin")]
		[TableColumn("OneTurnOrHammerToWin")]
		public int OneTurnOrHammerToWin { get; set; }

		[Goal("engineeringGoal")]
		[YuzuMember("engineeringscore")]
		[TableColumn("Enginering score")]
		[Median]
		public int EngineringScore { get; set; }

		[Goal("aestheticsGoal")]
		[YuzuMember("aesteticscore")]
		[TableColumn("Aestetic score")]
		[Median]
		public int AesteticScore { get; set; }

		[Goal("scienceGoal")]
		[YuzuMember("sciencescore")]
		[TableColumn("Science score")]
		[Median]
		public int ScienceScore { get; set; }

		[Goal("stones")]
		[YuzuMember("cornerstonescore")]
		[TableColumn("Cornerstones")]
		[Median]
		public int CornerstoneScore { get; set; }

		/// <summary>
		/// If Level has no TilesGoal field or property, GetGoalValue falls through to this object's
		/// own TilesGoal property below.
		/// </summary>
		[Goal("TilesGoal")]
		[YuzuMember("tilescore")]
		[TableColumn("Tiles")]
		[Median]
		public int TileScore { get; set; }

		public int TilesGoal { get; set; }

		public int CornerstonesDeliveredFirstRow { get; set; }

		public int EarnedAndBlownCornerstonesBeforeFirstRow { get; set; }

		/// <summary>
		/// TurnsLeft and TurnsUsed share the turnLimit target, so with a limit of 20 they render
		/// as, for example, 7/20 and 13/20.
		/// </summary>
		[Goal("turnLimit")]
		[YuzuMember("turnsleft")]
		[TableColumn("Turns left")]
		[Median]
		public int TurnsLeft { get; set; }

		[YuzuMember("totalmoves")]
		public int TotalMoves { get; set; }

		public int TotalTime { get; set; }

		[Goal("turnLimit")]
		[YuzuMember("turnsused")]
		[TableColumn("Turns")]
		[Median]
		public int TurnsUsed { get; set; }

		[Goal("timeLimit")]
		[YuzuMember("elapsedtime")]
		[TableColumn("Elapsed time")]
		[Median]
		public int ElapsedTime { get; set; }

		#endregion Goals

		#region Other

		[YuzuMember("shuffles")]
		[TableColumn("Shuffles")]
		[Median]
		public int ShufflesCount { get; set; }

		[YuzuMember("earnedlinearbonuses")]
		[TableColumn("Earned linear bonuses")]
		[Median]
		public int EarnedLinearBonuses { get; set; }

		public int TotalSeenBonuses { get; set; }

		public int UsedLineBonuses { get; set; }
		public int UsedKiteBonuses { get; set; }
		public int UsedBombBonuses { get; set; }
		public int UsedLightningBonuses { get; set; }

		[YuzuMember("earnedbombbonuses")]
		[TableColumn("Earned bomb 3x3 bonuses")]
		[Median]
		public int EarnedBomb3x3Bonuses { get; set; }

		[YuzuMember("earnedlightningbonuses")]
		[Median]
		public int EarnedLightningBonuses { get; set; }

		[YuzuMember("usedlightningonlightning")]
		[TableColumn("Used lightning on lightning")]
		[Median]
		public int UsedLightningOnLightningBonus { get; set; }

		public int UsedLightningOnBonus { get; set; }

		[YuzuMember("usedbonusonmarble")]
		[TableColumn("Used bonus on marble")]
		[Median]
		public int UsedBonusOnMarble { get; set; }

		[YuzuMember("usedbonusonbonus")]
		[TableColumn("Used bonus on bonus")]
		[Median]
		public int UsedBonusOnBonus { get; set; }

		[YuzuMember("cheats")]
		[TableColumn("Cheats used")]
		[Median]
		public int CheatsUsed { get; set; }

		[YuzuMember("boardstate")]
		public string BoardState { get; set; }

		/// <summary>
		/// Has no YuzuMember, so the timestamp reaches the TSV, converted to local time, but not
		/// the JSON payload.
		/// </summary>
		[TableColumn("Date/Time")]
		[MedianText("")]
		public DateTimeOffset Timestamp { get; set; }

		#endregion Other

		#endregion Event properties

		#region Properties for TSV conversion only

		public string LevelSerialized { get; private set; }
		/// <summary>
		/// Set only by GetMedian. It makes GetPropertyText return the MedianText for identity,
		/// reason and date columns.
		/// </summary>
		public bool IsMedian { get; private set; }
		public int Attempt { get; set; }
		public int Difficulty { get; set; }
		public string LevelTitle { get; set; }
		public int LevelTier { get; set; }
		public Result LevelResult { get; set; }
		public int Coins { get; set; }
		public int MovesScore { get; set; }
		
		[YuzuMember("remaininggoals")]
		public string RemainingGoals { get; set; }

		public int EarnedHorizontalLines { get; set; }
		public int EarnedVerticalLines { get; set; }
		public int EarnedKites { get; set; }

		[YuzuMember("usedboosters")]
		public string UsedBoosters => string.Join(", ", BoosterTracker.Select(item => $"{item.Key}: {item.Value}"));

		public int TotalTech { get; set; }
		public int TotalSci { get; set; }
		public int TotalArt { get; set; }
		public int ExtraTurns { get; set; }
		
		[YuzuMember("lackofmovescount")]
		public int LackOfMovesCount { get; set; }

		[YuzuMember("initialgoals")]
		public string InitialGoals { get; set; }

		[YuzuMember("goalcompletion")]
		public string GoalCompletion { get; set; }

		[YuzuMember("goalcompletionpercent")]
		public int GoalCompletionPercent { get; set; }

		public int TimeLeft { get; set; }

		[YuzuMember("realworldelapsedtimeseconds")]
		public int RealWorldElapsedTimeSeconds { get; set; }

		public int GameClockElapsedTimeSeconds { get; set; }
		public string DirectorStrategy { get; set; }

		[YuzuMember("directorscenario")]
		public string DirectorScenario { get; set; }

		[YuzuMember("HasSalt")]
		public bool HasSalt { get; set; }

		[YuzuMember("IsHard")]

		public bool IsHard { get; set; }
		#endregion Properties for TSV conversion only

		#endregion Properties

		/// <summary>
		/// Resets the per-attempt counters, the goal strings and BoosterTracker. Level, the player
		/// fields, Attempt, Difficulty, LevelTitle, LevelTier, LevelResult and Timestamp, among
		/// others, are left as they are. Strings become empty, which the TSV writer outputs as '-'.
		/// </summary>
		public void ClearStats()
		{
			Coins = 0;
			EngineringScore = 0;
			ScienceScore = 0;
			AesteticScore = 0;
			TotalTech = 0;
			TotalSci = 0;
			TotalArt = 0;
			TurnsUsed = 0;
			TurnsLeft = 0;
			ElapsedTime = 0;
			MovesScore = 0;
			Score = 0;
			TileScore = 0;
			CornerstoneScore = 0;
			EarnedHorizontalLines = 0;
			EarnedVerticalLines = 0;
			EarnedBomb3x3Bonuses = 0;
			EarnedLightningBonuses = 0;
			EarnedKites = 0;
			ShufflesCount = 0;
			ExtraTurns = 0;
			LackOfMovesCount = 0;
			RemainingGoals = string.Empty;
			InitialGoals = string.Empty;
			GoalCompletion = string.Empty;
			TotalMoves = 0;
			TotalTime = 0;
			GoalCompletionPercent = 0;
			TimeLeft = 0;
			RealWorldElapsedTimeSeconds = 0;
			BoosterTracker.Clear();
		}

		public static LevelPlaySummary GetMedian(IEnumerable<LevelPlaySummary> collection)
		{
			// Only [Median] properties are averaged. Every one declared in this class is int, so
			// the NotImplementedException branch only fires if a non-int property gains the
			// attribute.
			PropertyInfo[] properties = typeof(LevelPlaySummary).GetProperties().Where(p => p.GetCustomAttributes(typeof(MedianAttribute), false).Any()).ToArray();

			// Every other property stays at its default, Level included.
			LevelPlaySummary result = new LevelPlaySummary() { IsMedian = true };

			int sourceCount = collection.Count();
			foreach (var p in properties)
			{
				if (p.PropertyType == typeof(int))
				{
					double sum = 0;
					foreach (var lp in collection)
					{
						sum += (int)p.GetValue(lp, null);
					}
					// The sum is kept in double and then truncated: scores 3, 4 and 6 give 13/3 =
					// 4.33, which is stored as 4. The collection is enumerated once for the count
					// and once per property, so a lazy query is re-run each time.
					int value = (int)(sum / sourceCount);
					p.SetValue(result, value, null);
				}
				else
				{
					throw new NotImplementedException("Unknown property type");
				}
			}

			return result;
		}

		public string WriteToJSON()
		{
			string levelData;
			// The level is saved as text into memory and read back as a string. Flush must come
			// before rewinding because StreamWriter buffers, and Position = 0 makes the reader
			// start from the beginning.
			using (var memoryStream = new MemoryStream())
			{
				var streamWriter = new StreamWriter(memoryStream);
				var writeableLevel = Level;
				writeableLevel.SaveLevel(streamWriter);
				streamWriter.Flush();
				memoryStream.Position = 0;
				using (StreamReader levelSreader = new StreamReader(memoryStream))
				{
					levelData = levelSreader.ReadToEnd();
				}
				streamWriter.Dispose();
			}

			// Build, level key, level hash and level text are stamped just before serialization,
			// so the JSON reflects the level at call time.
			BuildVersion = String.Format("{0}({1})", The.Application.GetVersion(), The.Application.GetBuildNumber());
			LevelGuid = Level.StatisticsKey.ToString();
			LevelStamp = Level.Hash;
			LevelData = levelData;

			// Only [YuzuMember] properties are written, and UsedBoosters is computed at this
			// moment.
			return YuzuWrapper.WriteObjectToString(this, YuzuWrapper.Format.JSON);
		}

		private static void SendToServer(string json, string url)
		{
			// Uploads happen only when cheats are enabled, both here and in the public overload.
			if (!Globals.CheatsEnabled)
				return;

			HttpWebResponse response = null;
			// Posts the UTF-8 JSON with an explicit Content-Length and echoes the response body to
			// the console. Any failure is reported on the console instead of thrown, because this
			// runs on a pool thread, where an unhandled exception would end the process.
			try
			{
				var httpWReq = (HttpWebRequest)WebRequest.Create(url);
				httpWReq.Method = "POST";
				byte[] data = Encoding.UTF8.GetBytes(json);
				httpWReq.ContentLength = data.Length;
				using (var stream = httpWReq.GetRequestStream())
				{
					stream.Write(data, 0, data.Length);
					stream.Close();
				}
				response = httpWReq.GetResponse() as HttpWebResponse;
				Console.WriteLine(new StreamReader(response.GetResponseStream()).ReadToEnd());
			}
			catch (Exception ex)
			{
				Console.WriteLine("Level statistics didn't sent: " + ex.Message);
			}
			finally
			{
				// Closing the response releases the connection even when reading its body failed.
				if (response != null)
					response.Close();
			}
		}

		public void SendToServer()
		{
			if (!Globals.CheatsEnabled)
				return;

			// Level.Changed() runs on the calling thread before the snapshot, so its effects on
			// the level are part of the serialized data.
			Level.Changed();

			// The JSON is built on the caller's thread, so the values sent are those at this call
			// even if the summary changes later; only the network post goes to the thread pool.
			string json = WriteToJSON();
			ThreadPool.QueueUserWorkItem(a => SendToServer(json, serverUrl));
		}

		private object GetGoalValue(PropertyInfo property)
		{
			// Lookup order is a field on Level, a field on this, a property on Level, then a
			// property on this, and the first match wins, so a Level member shadows one of the
			// same name here. No match throws ArgumentException, and a property without Goal
			// throws InvalidOperationException.
			GoalAttribute goalAttribute = property.GetCustomAttributes(typeof(GoalAttribute), false).FirstOrDefault() as GoalAttribute;
			if (goalAttribute != null)
			{
				FieldInfo field = Level.GetType().GetField(goalAttribute.Value);

				if (field != null)
				{
					return field.GetValue(Level);
				}

				field = GetType().GetField(goalAttribute.Value);
				if (field != null)
				{
					return field.GetValue(this);
				}

				PropertyInfo levelProperty = Level.GetType().GetProperty(goalAttribute.Value);

				if (levelProperty != null)
				{
					return levelProperty.GetValue(Level, null);
				}

				levelProperty = GetType().GetProperty(goalAttribute.Value);
				if (levelProperty != null)
				{
					return levelProperty.GetValue(this, null);
				}

				throw new ArgumentException(String.Format("There is no field ot property '{0}' in the Level or this", goalAttribute.Value));
			}
			else
			{
				throw new InvalidOperationException("There is no Goal attribute");
			}
		}

		public string GetPropertyText(PropertyInfo property)
		{
			MedianTextAttribute medianTextAttribute = property.GetCustomAttributes(typeof(MedianTextAttribute), false).FirstOrDefault() as MedianTextAttribute;
			// On a median row, properties with MedianText print that text, which is empty for
			// every one declared here, instead of their value.
			if (IsMedian && medianTextAttribute != null)
			{
				return medianTextAttribute.Text ?? "null";
			}

			object value;
			// Only DateTime gets the dd/MM/yy format. Timestamp is a DateTimeOffset and takes the
			// plain ToString path.
			if (property.PropertyType == typeof(DateTime))
			{
				var dateTimeValue = (DateTime)property.GetValue(this, null);
				value = dateTimeValue.ToLocalTime().ToString("dd/MM/yy H:mm:ss");
			}
			else
			{
				value = property.GetValue(this, null);
			}

			GoalAttribute goalAttr = property.GetCustomAttributes(typeof(GoalAttribute), false).FirstOrDefault() as GoalAttribute;
			// Goal columns render as value/target: Score 1200 with a target of 1500 gives
			// "1200/1500". A target that parses as 0 gives just "1200", and a non-numeric target
			// is always printed after the slash.
			if (goalAttr != null && Level != null)
			{
				object maxValue = GetGoalValue(property);
				int maxValueInteger;
				if (int.TryParse(maxValue.ToString(), out maxValueInteger))
					return maxValueInteger == 0 ? value.ToString() : String.Format("{0}/{1}", value, maxValue);
				else
					return String.Format("{0}/{1}", value, maxValue);

			}

			// A null value becomes an empty string.
			return value?.ToString() ?? "";
		}

		/// <summary>
		/// Parses text back into int, string, DateTime or DateTimeOffset properties. int.Parse
		/// throws FormatException on bad text, while unparseable dates leave the property
		/// unchanged, and any other type throws NotImplementedException.
		/// </summary>
		private void SetProperty(PropertyInfo property, string value)
		{
			if (property.PropertyType == typeof(int))
			{
				property.SetValue(this, int.Parse(value), null);
			}
			else if (property.PropertyType == typeof(string))
			{
				property.SetValue(this, value, null);
			}
			else if (property.PropertyType == typeof(DateTime))
			{
				DateTime date;
				if (DateTime.TryParse(value, out date))
				{
					property.SetValue(this, date, null);
				}
			}
			else if (property.PropertyType == typeof(DateTimeOffset))
			{
				DateTimeOffset dateWithOffset;
				if (DateTimeOffset.TryParse(value, out dateWithOffset))
				{
					property.SetValue(this, dateWithOffset, null);
				}
			}
			else
			{
				throw new NotImplementedException(String.Format("Not implemented SetProperty for type '{0}'", property.PropertyType.Name));
			}
		}

		public async System.Threading.Tasks.Task SaveToTsvFileAsync()
		{
			if (!Enabled)
				return;

			// Unlike ComboSummary, only a null setting falls back to statistics.tsv, and
			// AppendText creates the file when it is missing.
			string file = The.Application.CommandLineArguments.StatisticsFile ?? "statistics.tsv";
			using (StreamWriter writer = File.AppendText(file))
			{
				if (writer.BaseStream.Length == 0)
				{
					// The header row is written only when the file is empty, so appending to an
					// existing file adds data rows alone.
					await writer.WriteLineAsync(string.Join("\t", TsvMap.Keys));
				}

				StringBuilder sb = new StringBuilder();
				foreach (string prop in TsvMap.Values)
				{
					// Columns follow TsvMap order. Empty strings become '-' while null strings
					// append nothing, and enums and bools append their names, such as Won or True.
					PropertyInfo property = GetType().GetProperty(prop);
					object val = property.GetValue(this);
					if (val is string && string.IsNullOrEmpty((string)val))
					{
						val = '-';
					}

					if (val is DateTimeOffset)
					{
						// Timestamps are converted to local time in day-first format, and every
						// cell, the last one included, is followed by a tab.
						sb.Append(((DateTimeOffset)val).LocalDateTime.ToString("dd.MM.yyyy HH:mm:ss"));
					}
					else
					{
						sb.Append(val);
					}

					sb.Append('\t');
				}

				await writer.WriteLineAsync(sb.ToString());
			}
		}
		/// <summary>
		/// Header-to-property map, filled once by the static constructor and read on every save.
		/// </summary>
		private static readonly Dictionary<string, string> TsvMap;
	}
}
