/*
 * Test dialog that downloads level records from a sandbox URL and lists them in a RainbowDash
 * menu, with one subsection for each hundred ids. Each menu item opens its level in a test-mode
 * GameScreen. A Batch Play item reads the from, to and per-level fields and hands the chosen
 * levels to Bot.RunBatch, with OpenLevel as the callback that starts each one. The download runs
 * as a task on Root; on success it replaces the static level list and rebuilds the menu. Open and
 * OpenLevel first check that the last city's bundle attaches.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Lime;
using RainbowDash;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LetsEat;
using Match.ScreensAndDialogs.GameScreen;
using Match.Testing;


namespace Match
{
	public partial class LevelsBotDialog : Dialog
	{
		#region Nested types
		/// <summary>
		/// One downloaded level, filled from the JSON keys id, level, tier, guid and data;
		/// LevelData is the text given to LevelInfo.LoadLevel.
		/// </summary>
		public class KB00LevelRecord
		{
			public int Id;
			public int Level;
			public int Tier;
			public string GUID;
			public string LevelData;
		}
		#endregion
		public event Action Closed;
		RainbowDash.Menu rainbowDash;
		RainbowDash.Section rootSection;
		RainbowDash.Item refreshButton;
		ZipStorer zip;

		/// <summary>
		/// Set by RefreshButtonClick and cleared by the download task on every exit, so repeated
		/// taps on Reload start only one download.
		/// </summary>
		bool downloading;

		RainbowDash.Item highlightedItem;
		/// <summary>
		/// Set in the constructor and cleared in Close.
		/// </summary>
		public static LevelsBotDialog Instance;
		public GameScreen GameScreen;

		int levelCount;
		SimpleText textBatchTestTo;
		SimpleText textBatchTestFrom;
		SimpleText textTriesPerLevel;
		/// <summary>
		/// Static, so it outlives the dialog: a new dialog lists the previous levels while its own
		/// download runs. It stays null until a download succeeds.
		/// </summary>
		static List<KB00LevelRecord> levels;


		/// <summary>
		/// Returns null instead of a dialog when the last city's assets cannot be attached.
		/// </summary>
		public static LevelsBotDialog Open()
		{
			if (!CheckLastCity()) {
				return null;
			}
			return new LevelsBotDialog();
		}



		public LevelsBotDialog() : base(CreateProto(), "Show", Layer.Dialog)
		{
			Instance = this;
			The.SoundManager.PlayMusic(null, true);

			RecreateRainbowDash ();

			// RecreateRainbowDash has just set zip to null, so every new dialog starts a download
			// here.
			if (zip == null) {
				RefreshButtonClick();
			}
		}


		/// <summary>
		/// Gives the text a visible vertical-line caret that follows the text color, and an editor
		/// that accepts numbers only.
		/// </summary>
		static Editor MakeNumberEditor(SimpleText text)
		{
			text.Caret.IsVisible = true;
			var caretParams = new CaretParams() { CaretPresenter = new VerticalLineCaret(), FollowTextColor = true };
			new CaretDisplay(text, text.Caret, caretParams);
			return new Editor(text, new EditorParams() {AcceptText = EditorParams.AcceptNumber});
		}

		void RecreateRainbowDash()
		{
			if (rainbowDash != null) {
				// The old menu's Hidden handler is detached before hiding it; otherwise hiding the
				// old menu would close the whole dialog.
				rainbowDash.Hidden -= Close;
				rainbowDash.Hide();
			}

			rainbowDash = new RainbowDash.Menu(Root, 0);
			rainbowDash.Hidden += Close;
			zip = null;
			var metaSection = rainbowDash.Section();

			rootSection = rainbowDash.Section("./");

			refreshButton = metaSection.Item("Reload", RefreshButtonClick);

			// With no levels loaded yet, the menu holds only Reload.
			if (levels == null) {
				rainbowDash.Show();
				return;
			}

			// Walks the records in list order and keeps the ones from index From through index To
			// inclusive: from 2 to 4 gives records 2, 3 and 4. The fields are parsed at tap time,
			// and int.Parse throws if one is empty.
			metaSection.Item("Batch Play", () => {
				var batch = new List<NameValuePair<LevelInfo>>();
				int i = 0;
				foreach (var levelRecord in levels) {
					if (i < int.Parse(textBatchTestFrom.Text)) {
						i++;
						continue;
					}
					var name = NameFromLevelRecord(levelRecord);
					var level = LevelInfo.LoadLevel(levelRecord.LevelData);
					batch.Add(new NameValuePair<LevelInfo>(name, level));
					i++;
					if (i > int.Parse(textBatchTestTo.Text)) {
						break;
					}
				}
				Bot.RunBatch(batch, OpenLevel, int.Parse(textTriesPerLevel.Text));
			});

			textBatchTestFrom = new SimpleText() {
				Text = "0",
				VAlignment = VAlignment.Center,
				HAlignment = HAlignment.Left,
				FontHeight = 72,
				ForceUncutText = true,
				WordSplitAllowed = false,
			};
			// The other texts are clones of the from field, so they share its font and alignment
			// settings.
			textBatchTestTo = textBatchTestFrom.Clone() as SimpleText;
			var squareText1 = textBatchTestFrom.Clone() as SimpleText;
			squareText1.Text = "from: ";
			var squareText2 = textBatchTestFrom.Clone() as SimpleText;
			squareText2.Text = "to: ";
			var squareText3 = textBatchTestFrom.Clone() as SimpleText;
			squareText3.Text = "PerLevel: ";
			textTriesPerLevel = textBatchTestFrom.Clone() as SimpleText;
			textTriesPerLevel.Text = "1";

			var numberEditor1 = MakeNumberEditor(textBatchTestFrom);
			var numberEditor2 = MakeNumberEditor(textBatchTestTo);
			var numberEditor3 = MakeNumberEditor(textTriesPerLevel);

			// Template for one field box: an HBox container for a label and a number, over a
			// tinted background image.
			var batchTestSquare = new Widget {
				Layout = new StackLayout(),
				MinSize = new Vector2(0, 0),
				MaxSize = new Vector2(200, 72),
			};
			batchTestSquare.Nodes.Add(new Widget() { Id = "Container" });
			batchTestSquare.Nodes.Add(new Image() { Color = new Color4(101, 153, 255, 255), Shader= ShaderId.InversedSilhuette });
			var square1 = batchTestSquare.Clone() as Widget;
			square1.Layout = new StackLayout();
			var container1 = square1["Container"];
			container1.Layout = new HBoxLayout();
			var square2 = batchTestSquare.Clone() as Widget;
			square2.Layout = new StackLayout();
			var container2 = square2["Container"];
			container2.Layout = new HBoxLayout();
			var square3 = batchTestSquare.Clone() as Widget;
			square3.Layout = new StackLayout();
			var container3 = square3["Container"];
			container3.Layout = new HBoxLayout();
			container1.AddNode(squareText1);
			container1.AddNode(textBatchTestFrom);
			container2.AddNode(squareText2);
			container2.AddNode(textBatchTestTo);
			container3.AddNode(squareText3);
			container3.AddNode(textTriesPerLevel);

			var sections = new Dictionary<string, RainbowDash.Section>();

			foreach (var l in levels) {
				var name = NameFromLevelRecord(l);
				// Groups records by hundreds of id: id 257 goes to "200 - 300" and id 300 to "300
				// - 400".
				var ratioKey = (l.Id/100*100) + " - " + ((l.Id+100)/100*100);
				var section = GetSection(ratioKey, sections);

				if (!string.IsNullOrEmpty(name)) {
					RainbowDash.Item item = null;
					// The item is declared before the lambda so the handler receives the menu item
					// it belongs to.
					item = section.Item(name, () => OpenLevel(l, item));
				}
			}

			levelCount = levels.Count;

			rainbowDash.Show();
			// The batch's fields stand on the menu, right of its items, one under another.
			var squares = new[] { square1, square2, square3 };
			for (int s = 0; s < squares.Length; s++) {
				squares[s].Size = squares[s].MaxSize;
				// The boxes sit 400 pixels left of the menu's right edge at y = 10, 92 and 174.
				squares[s].Position = new Vector2(rainbowDash.Root.Width - 400, 10 + 82 * s);
				rainbowDash.Root.AddNode(squares[s]);
			}
		}


		/// <summary>
		/// An empty key gives the root section. Any other key gets one subsection of the root,
		/// created on first use and cached in sections.
		/// </summary>
		RainbowDash.Section GetSection(string sectionKey, Dictionary<string,RainbowDash.Section> sections)
		{
			if (string.IsNullOrEmpty(sectionKey)) {
				return rootSection;
			}
			RainbowDash.Section found;
			if (sections.TryGetValue(sectionKey, out found)) {
				return found;
			}
			found = GetSection("", sections).SubSection(sectionKey);
			sections[sectionKey] = found;
			return found;
		}


		private static string NameFromLevelRecord(KB00LevelRecord l)
		{
			// For example, id 257, level 12, tier 3 gives "[257-12-3-" followed by the guid and
			// "]".
			return "[{0}-{1}-{2}-{3}]".Format(l.Id, l.Level, l.Tier, l.GUID);
		}


		void OpenLevel(KB00LevelRecord l, RainbowDash.Item item)
		{
			if (!CheckLastCity()) {
				return;
			}
			var levelInfo = LevelInfo.LoadLevel(l.LevelData);
			GameScreen = OpenLevel(levelInfo);
			if (highlightedItem != item) {
				highlightedItem = item;
			}
		}

		/// <summary>
		/// Plays a single level in the last available city, hiding this dialog's frame until the
		/// level completes. When the level completes, the screen closes and the frame is shown
		/// again.
		/// </summary>
		public GameScreen OpenLevel(LevelInfo level, string title="")
		{
			var screen = new GameScreen(Toolbox.EnumerateAvailableCities().Last(), new [] {level}, 0, true, title, true, false, null, isTestMode: true);
			var dialogFrame = Root as Dialog.DialogFrame;
			dialogFrame.Hidden = true;
			screen.LevelCompleted += (s, e) => {
				screen.Close();
				dialogFrame.Hidden = false;
			};
			return screen;
		}


		private IEnumerator<object> DownloadLevelsTask()
		{
			try {
				refreshButton.Text = "Downloading...";
				HTTP.IRequest request;
				try {
					// Sending errors are caught here because a yield cannot sit inside a try that
					// has a catch clause.
					request = HTTP.Send(new Uri(LevelsSandbox.GetSandboxURL()), "POST", "{ \"action\": \"get_levels\" }");
				}
				catch (System.Exception) {
					refreshButton.Text = "Download error, tap here to try again.";
					downloading = false;
					yield break;
				}
				// Polls once per frame until the request finishes.
				while (!request.IsDone)
					yield return null;
				if (!HTTP.IsSuccess(request)) {
					refreshButton.Text = "Download error, tap here to try again.";
					downloading = false;
					yield break;
				}

				var jsonString = System.Text.Encoding.UTF8.GetString(request.Response.Data);
				var dict = JsonConvert.DeserializeObject<Dictionary<string, object>>(jsonString);
				var levels = new List<KB00LevelRecord>();
				// The response is a UTF-8 JSON object whose "levels" array holds one object per
				// level; each field is read as text, and the numeric ones are then parsed.
				var levelsArray = dict["levels"] as JArray;

				foreach (var item in levelsArray) {
					var levelObject = item as JObject;

					var levelRecord = new KB00LevelRecord {
						Level = int.Parse(levelObject["level"].ToString()),
						Tier = int.Parse(levelObject["tier"].ToString()),
						Id = int.Parse(levelObject["id"].ToString()),
						GUID = levelObject["guid"].ToString(),
						LevelData = levelObject["data"].ToString()
					};
					levels.Add(levelRecord);
				}
				// The shared list is replaced only after the whole array parses, so a parse error
				// keeps the previous list.
				LevelsBotDialog.levels = levels;
				refreshButton.Text = "Reload";
				RecreateRainbowDash();
			}
			finally {
				// Clears the flag on every exit, including a parse exception or a stopped task, so
				// Reload works again.
				downloading = false;
			}

		}


		private void RefreshButtonClick()
		{
			if (downloading)
				return;

			downloading = true;
			Root.Tasks.Add(DownloadLevelsTask());
		}


		public static bool CheckLastCity()
		{
			var lastCity = Toolbox.EnumerateAvailableCities().Last();
			// Fails only when the city has a bundle that will not attach, and shows an alert
			// naming the city; a city without a bundle passes.
			if (lastCity.GetBundle() != null && !lastCity.GetBundle().Attach()) {
				new AlertDialog("Please download {0} assets first".Format(lastCity.Id()));
				return false;
			}
			return true;
		}


		static Frame CreateProto()
		{
			// A 1024 by 768 frame anchored on all sides, so it stretches with its parent.
			return new DialogFrame {
				Size = new Vector2(1024, 768),
				Anchors = Anchors.LeftRightTopBottom
			};
		}


		public override void Close()
		{
			base.Close();
			Instance = null;
			Closed.SafeInvoke();
		}


		protected override bool HandleAndroidBackButton()
		{
			// The Android back button closes the dialog, and the method returns true.
			Close();
			return true;
		}
	}
}
