/*
 * Debug cheats that work only while Globals.CheatsEnabled is set. ProcessCheatKeys opens or closes
 * a single debug menu from F1 or a touch that begins at index 3. ShowMenu builds that menu. It has
 * debug-info mode toggles that are saved to ApplicationData, overlay offset steps, A/B test bucket
 * overrides, items supplied by the top dialog, and an entry into the flow test scene. The static
 * currentMenu field ties these together: it is set while a menu is open and cleared by the menu's
 * Hidden handler. The key and touch helpers return false whenever cheats are disabled.
 */
using System;
using Lime;
using RainbowDash;
using Match.Testing;
using Match.Testing.Flow;
using Font = Lime.Font;

namespace Match.Debug
{
	public static class Cheats
	{
		/// <summary>
		/// Holds the menu while it is open. ProcessCheatKeys uses it to choose between showing and
		/// hiding, ShowMenu refuses to build a second menu while it is set, and the menu's Hidden
		/// handler resets it to null.
		/// </summary>
		private static Menu currentMenu;

		public static bool AddFakeFriendsToGsScoremeter { get; set; }

		public static int FakeStuckFriendsCount { get; set; }

		/// <summary>
		/// Bit flags picked in the menu. Each change is copied into
		/// The.ApplicationData.DebugInfoMode and saved.
		/// </summary>
		public static DebugInfoMode DebugInfoMode;
		/// <summary>
		/// Moved by the menu in steps of 256 on X and 192 on Y. Unlike DebugInfoMode, it is never
		/// written to ApplicationData.
		/// </summary>
		public static Vector2 DebugInfoOffset;
		public static bool IsDebugInfoVisible;

		static WindowInput Input => The.Window.Input;

		public static bool Enabled => Globals.CheatsEnabled;

		public static bool SkipPowerUpPresentationTutorials { get; set; }

		public static void Initialize()
		{
		}

		public static void ProcessCheatKeys()
		{
			if (!Enabled) {
				return;
			}

			// Touch0 is consumed before toggling, so the gesture's first finger is not also read
			// as an ordinary touch by later input checks.
			if (Input.WasKeyPressed(Key.F1) || Input.WasTouchBegan(3)) {
				Input.ConsumeKey(Key.Touch0);
				if (currentMenu == null) {
					ShowMenu();
				} else {
					currentMenu.Hide();
				}
			}
		}

		public static bool WasKeyPressed(Key key)
		{
			return Enabled && Input.WasKeyPressed(key);
		}

		public static bool IsKeyPressed(Key key)
		{
			return Enabled && Input.IsKeyPressed(key);
		}

		/// <summary>
		/// The three touches are read before Enabled is checked. The result is true only on a frame
		/// where at least one of touches 0 to 2 has just begun while all three are held, so keeping
		/// three fingers down does not fire it again.
		/// </summary>
		public static bool WasTripleTouch()
		{
			var wasTouch =
				Input.WasTouchBegan(0) || Input.WasTouchBegan(1) || Input.WasTouchBegan(2);

			return Enabled && IsTripleTouch() && wasTouch;
		}

		public static bool IsTripleTouch()
		{
			return
				Enabled && Input.IsTouching(0) && Input.IsTouching(1) && Input.IsTouching(2);
		}

		private static void AdvanceTimeCheat(TimeSpan time)
		{
			TimeServer.AdvanceTimeCheat(time);
		}

		public static void ShowMenu()
		{
			if (currentMenu != null) {
				return;
			}
			// Dialog.Top is required further down, for FillDebugMenuItems and for restoring focus
			// when the menu hides, so no menu is built without it.
			if (Dialog.Top == null) {
				return;
			}
			// The tests scene is hidden so the two debug UIs are not on screen together.
			if (Driver.isGuiShown) {
				Driver.HideTestsScene();
			}
			var menu = new Menu(The.World);
			var section = menu.Section();
			section.Item("Off", () => {
				DebugInfoMode = DebugInfoMode.None;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});

			section.Item("FPS", () => {
				// XOR flips only this bit. Starting from None, pressing FPS and then Memory gives
				// FPS|Memory, and pressing FPS again leaves only Memory. "Off" and "Full" assign
				// the whole value instead.
				DebugInfoMode ^= DebugInfoMode.FPS;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});
			section.Item("Frame Delta Graph", () => {
				DebugInfoMode ^= DebugInfoMode.FrameDeltaGraph;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});
			section.Item("Memory", () => {
				DebugInfoMode ^= DebugInfoMode.Memory;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});
			section.Item("Widgets", () => {
				DebugInfoMode ^= DebugInfoMode.Widgets;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});
			section.Item("Time", () => {
				DebugInfoMode ^= DebugInfoMode.Time;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});
			section.Item("Screen", () => {
				DebugInfoMode ^= DebugInfoMode.Screen;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});
			section.Item("Sounds", () => {
				DebugInfoMode ^= DebugInfoMode.Sounds;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});
			section.Item("Full", () => {
				DebugInfoMode = DebugInfoMode.Full;
				The.ApplicationData.DebugInfoMode = DebugInfoMode;
				The.ApplicationData.Save();
			});

			float xOffsetDelta = 256;
			float yOffsetDelta = 192;

			// Each axis gets three items: "-" and "+" shift by one step, and the middle label
			// resets that axis to 0. For example, two presses of "+" on X give X:512.
			section.Item("-", () => { DebugInfoOffset.X -= xOffsetDelta; });
			var oxItem = section.Item("X:" + DebugInfoOffset.X, () => { DebugInfoOffset.X = 0; });
			// The label text is fixed when the item is created, so it is rewritten on every menu
			// update to follow the offset as the buttons change it.
			menu.Root.Updating += dt => { oxItem.Text = "X:" + DebugInfoOffset.X; };
			section.Item("+", () => { DebugInfoOffset.X += xOffsetDelta; });

			section.Item("-", () => { DebugInfoOffset.Y -= yOffsetDelta; });
			var oyItem = section.Item("Y:" + DebugInfoOffset.Y, () => { DebugInfoOffset.Y = 0; });
			menu.Root.Updating += dt => { oyItem.Text = "Y:" + DebugInfoOffset.Y; };
			section.Item("+", () => { DebugInfoOffset.Y += yOffsetDelta; });

			// The header shows the bucket as it was when the menu was built. It is not refreshed
			// after a Force item is chosen.
			var abTestSection1 = menu.Section("Current Daily Reward and SotD ABCD test bucket: "
				+ DailyRewardAndSoupOfTheDayABCDTest.GetGroup());

			abTestSection1.Item("Force Bucket to A", () => {
				DailyRewardAndSoupOfTheDayABCDTest.ForcedGroup = ABTestGroup.A;
			});
			abTestSection1.Item("Force Bucket to B", () => {
				DailyRewardAndSoupOfTheDayABCDTest.ForcedGroup = ABTestGroup.B;
			});
			abTestSection1.Item("Force Bucket to C", () => {
				DailyRewardAndSoupOfTheDayABCDTest.ForcedGroup = ABTestGroup.C;
			});
			abTestSection1.Item("Force Bucket to D", () => {
				DailyRewardAndSoupOfTheDayABCDTest.ForcedGroup = ABTestGroup.D;
			});
			// Setting ForcedGroup to null removes the override, so GetGroup goes back to its
			// normal assignment.
			abTestSection1.Item("Don't force", () => { DailyRewardAndSoupOfTheDayABCDTest.ForcedGroup = null; });

			var abTestSection2 = menu.Section("Current Starter Pack Placement AB test bucket: "
				+ StarterPackPlacementABTest.GetGroup());
			abTestSection2.Item("Force Bucket to A", () => {
				StarterPackPlacementABTest.ForcedGroup = ABTestGroup.A;
			});
			abTestSection2.Item("Force Bucket to B", () => {
				StarterPackPlacementABTest.ForcedGroup = ABTestGroup.B;
			});
			abTestSection2.Item("Don't force", () => { StarterPackPlacementABTest.ForcedGroup = null; });

			// The topmost dialog adds its own debug items here, after the shared sections and
			// before the debug info and flow test entries.
			Dialog.Top.FillDebugMenuItems(menu);

			Toolbox.AddDebugInfoMenu(menu);
			menu.Section().Item("Flow test menu", () => {
				Toolbox.InitializeTesting();
				Driver.ShowTestsScene();
			});
			menu.Show();
			currentMenu = menu;
			// Clearing currentMenu lets the next F1 build a fresh menu. Focus is handed back to
			// the top dialog's root.
			menu.Hidden += () => {
				currentMenu = null;
				Dialog.Top.Root.SetFocus();
			};
		}

		/// <summary>
		/// Enable and Disable attach and detach the same handler on both missing-asset events.
		/// WarnBySound ignores the path it receives and only plays the "MissedAsset" sound.
		/// </summary>
		private static void EnableMissedAssetsWarnings() {
			TexturePool.TextureMissing += WarnBySound;
			AudioSystem.AudioMissing += WarnBySound;
		}

		private static void DisableMissedAssetsWarnings() {
			TexturePool.TextureMissing -= WarnBySound;
			AudioSystem.AudioMissing -= WarnBySound;
		}

		private static void WarnBySound(string p) {
			The.SoundManager.PlaySound("MissedAsset");
		}
	}
}
