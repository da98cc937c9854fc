/*
 * Plays a scripted intro: a fixed list of dialogue scenes shown on a dialog built from a scene
 * asset, with two characters and a speech bubble. The constructor hides both characters and both
 * name plates, builds the scenes and starts RunVNTask as a late world task. That task walks the
 * scenes. After each ordinary scene it waits for a click, at the two transition scenes it hands
 * off to GameIntro or CookbookIntro, and at the end it calls GoToItaly. RunScene compares each
 * scene with previousScene, so only changed emotions and states are animated. Close disposes the
 * task and removes the social sync handlers.
 */
#pragma warning disable 649
#pragma warning disable 169
using System;
using System.Collections.Generic;
using Lime;
using RainbowDash;

namespace Match
{
	public class VNIntro : Dialog
	{
		private const string NameLeftId = "BubbleBrownLeft";
		private const string NameRightId = "BubbleBrownRight";

		/// <summary>
		/// Visibility of a character within a scene. RunCharacter picks its animations from the
		/// pair of old and new values. None is the default, so a character a scene leaves unset
		/// goes off stage.
		/// </summary>
		private enum CharState
		{
			None,
			Talking,
			Hidden
		}

		private class Scene
		{
			public string Name;
			public string Text;
			public string Trigger;
			public CharacterModel Left;
			public CharacterModel Right;
		}

		/// <summary>
		/// A struct, so a scene without Left or Right still has a model: null name and emotion,
		/// state None and HideInPortrait false.
		/// </summary>
		private struct CharacterModel
		{
			public string Name;
			public string Emotion;
			public CharState State;
			public bool HideInPortrait;
		}

		/// <summary>
		/// Wraps the frames named prefix plus "Landscape" and prefix plus "Portrait" under the
		/// given root. Every animation runs on both frames, so they stay in step whichever
		/// orientation is shown.
		/// </summary>
		private class Character
		{
			private readonly Widget root;
			private readonly string emotionWidgetName;
			private readonly string orientationPrefix;

			public Character(string name, Widget root, string orientationPrefix, string emotionWidgetName)
			{
				this.root = root;
				this.orientationPrefix = orientationPrefix;
				this.emotionWidgetName = emotionWidgetName;
				Name = name;
				LandscapeFrame = root[$"{orientationPrefix}Landscape"] as Frame;
				PortraitFrame = root[$"{orientationPrefix}Portrait"] as Frame;
			}

			public string Name { get; }
			public Frame LandscapeFrame { get; }
			public Frame PortraitFrame { get; }

			public void RunRootAnimation(string animation)
			{
				// A null animation means the scene sets nothing, for example the emotion of a
				// default CharacterModel, so both frames are left as they are.
				if (animation == null) {
					return;
				}

				LandscapeFrame.RunAnimation(animation);
				PortraitFrame.RunAnimation(animation);
			}

			public void RunEmotion(string animation)
			{
				if (animation == null) {
					return;
				}

				LandscapeFrame[emotionWidgetName].RunAnimation(animation);
				PortraitFrame[emotionWidgetName].RunAnimation(animation);
			}
		}

		private readonly Scene[] scenes;
		/// <summary>
		/// Starts as an empty Scene, so the first RunScene compares against state None and null
		/// emotions and shows whatever Scene1 sets.
		/// </summary>
		private Scene previousScene = new Scene();
		private readonly Task task;

		private readonly Widget bubble;

		private readonly Character blaine;
		private readonly Character staff;
		private ConnectingDialog waitDialog;

		public VNIntro() : base("Game/Countries/00Tutorial/Tutorial", "Show", Layer.Dialog)
		{
			blaine = new Character("[]Blaine Masters", Root["BlaineContainer"], "Blaine", "Host02");
			staff = new Character("[]Restaurant Staff", Root["StuffContainer"], "Stuff", "Stuff");
			bubble = Root["BBeAnimation"];

			// Name plates start hidden. RunCharacter shows a plate when its character starts
			// talking.
			bubble[NameRightId].RunAnimation("Hidden");
			bubble[NameLeftId].RunAnimation("Hidden");
			bubble["BubbleArrow"].RunAnimation("Loop");

			blaine.RunRootAnimation("Hidden");
			staff.RunRootAnimation("Hidden");

			scenes = CreateScenes();
			// Kept so that Close can dispose the running intro sequence.
			task = The.World.LateTasks.Add(RunVNTask);

			Root["BtnOptions"].Clicked += () => { new Options(); };
			The.SocialManager.SyncStarted += SocialManager_SyncStarted;
			The.SocialManager.Synced += SocialManager_Synced;
		}

		private void SocialManager_SyncStarted()
		{
			if (waitDialog == null) {
				waitDialog = new ConnectingDialog();
			}
		}

		/// <summary>
		/// Runs when a social sync ends. If the intro is already marked as shown, it closes every
		/// dialog from the top down, this one included, and opens the main menu.
		/// </summary>
		private void SocialManager_Synced()
		{
			waitDialog?.Close();
			waitDialog = null;
			if (The.Progress.IntroShown) {
				while (Top != null) {
					Top.Close();
				}
				new MainMenu();
			}
		}

		private void Unsubscribe()
		{
			The.SocialManager.SyncStarted -= SocialManager_SyncStarted;
			The.SocialManager.Synced -= SocialManager_Synced;
		}

		public void GoToItaly()
		{
			// Sets and saves the flag that SocialManager_Synced checks before leaving for the main
			// menu.
			The.Progress.IntroShown = true;
			The.ApplicationData.Save();
			new MapLoader(City.Italy, Close, null, true);
		}

		public override void FillDebugMenuItems(Menu menu)
		{
			base.FillDebugMenuItems(menu);
			menu.Section().Item("Skip", ForceClose);
		}

		/// <summary>
		/// Reached from ForceClose and passed to MapLoader. After the base close, the task is
		/// disposed and the sync handlers are removed so they no longer act on this dialog.
		/// </summary>
		public override void Close()
		{
			base.Close();
			task.Dispose();
			Unsubscribe();
		}

		private void ForceClose()
		{
			The.Progress.IntroShown = true;
			The.ApplicationData.Save();
			Close();
			new MainMenu();
		}

		private IEnumerator<object> RunVNTask()
		{
			foreach (var scene in scenes) {
				// Transition scenes have no text and default models. A single MoveNext runs
				// RunScene up to its yield, which applies the text, states and root animation
				// without waiting. The nested intro's task is then awaited. For example, after
				// Scene2-2 the left character goes Talking to None and plays "Hide", and the right
				// goes Hidden to None and plays "HideOut".
				if (scene.Name == "TransitionToMatch3") {
					FtueTracker.Instance.Log($"screen_intro_scene_{scene.Name}");
					RunScene(scene).MoveNext();
					var gameIntro = new GameIntro(this);
					yield return gameIntro.PlayingTask();
				}
				else if (scene.Name == "TransitionToCookBook") {
					FtueTracker.Instance.Log($"screen_intro_scene_{scene.Name}");
					RunScene(scene).MoveNext();
					var cookbookIntro = new CookbookIntro(this);
					yield return cookbookIntro.Show();
				}
				else {
					FtueTracker.Instance.Log($"screen_intro_scene_{scene.Name}");
					// Ordinary scenes run as a nested task and then wait for a click on Root
					// before the next scene.
					yield return RunScene(scene);
					yield return WaitClickTask(Root);
					FtueTracker.Instance.Log(FtueTracker.Action.Tap_Screen);
				}
			}
			GoToItaly();
		}

		private IEnumerator<object> RunScene(Scene scene)
		{
			bubble["Text"].Text = scene.Text;
			bubble[NameLeftId]["CharName"].Text = scene.Left.Name;
			bubble[NameRightId]["CharName"].Text = scene.Right.Name;

			// An emotion replays only when it differs from the previous scene's. For example,
			// Scene2-2 keeps "IntroCardStatic" from Scene2-1, so it is not rerun. With a Trigger,
			// the change is deferred until the root animation reaches the marker of that name.
			if (previousScene.Left.Emotion != scene.Left.Emotion) {
				if (scene.Trigger != null) {
					Root.Markers.Find(scene.Trigger).CustomAction += () => {
						blaine.RunEmotion(scene.Left.Emotion);
					};
				}
				else {
					blaine.RunEmotion(scene.Left.Emotion);
				}
			}

			if (previousScene.Right.Emotion != scene.Right.Emotion) {
				if (scene.Trigger != null) {
					Root.Markers.Find(scene.Trigger).CustomAction += () => {
						staff.RunEmotion(scene.Right.Emotion);
					};
				}
				else {
					staff.RunEmotion(scene.Right.Emotion);
				}
			}

			// State changes drive entrances and exits. For the left character, Scene1 goes None to
			// Talking and plays "Show", Scene2-1 goes Talking to Hidden and plays "SwitchOut", and
			// Scene2-2 goes Hidden to Talking and plays "SwitchTo".
			if (previousScene.Left.State != scene.Left.State) {
				RunCharacter(scene, blaine, scene.Left.State, previousScene.Left.State, NameLeftId);
			}

			if (previousScene.Right.State != scene.Right.State) {
				RunCharacter(scene, staff, scene.Right.State, previousScene.Right.State, NameRightId);
			}

			// Each scene name must also name an animation on Root. previousScene is replaced only
			// here, after every comparison above has read the old values.
			Root.RunAnimation(scene.Name);
			previousScene = scene;

			// The per-frame handler stays attached while any model in the current scene asks for
			// it. Here that is Scene3, and Scene4 detaches it.
			if (scene.Left.HideInPortrait || scene.Right.HideInPortrait) {
				Root.Updated += HideInPortrait;
			}
			else {
				Root.Updated -= HideInPortrait;
			}

			yield return Root;
		}

		/// <summary>
		/// Reads previousScene, which RunScene has already set to the current scene. On each Root
		/// update it forces the flagged name plate back to "Hidden" and stops rendering the
		/// children of that character's portrait frame.
		/// </summary>
		private void HideInPortrait(float delta)
		{
			if (previousScene.Left.HideInPortrait) {
				var widget = bubble[NameLeftId];
				if (widget.CurrentAnimation != "Hidden") {
					widget.RunAnimation("Hidden");
				}
			}
			if (previousScene.Right.HideInPortrait) {
				var widget = bubble[NameRightId];
				if (widget.CurrentAnimation != "Hidden") {
					widget.RunAnimation("Hidden");
				}
			}

			if (previousScene.Left.HideInPortrait) {
				blaine.PortraitFrame.ClipChildren = ClipMethod.NoRender;
			}

			if (previousScene.Right.HideInPortrait) {
				staff.PortraitFrame.ClipChildren = ClipMethod.NoRender;
			}
		}

		private void RunCharacter(Scene scene, Character character, CharState state, CharState prevState,
			string nameWidgetId)
		{
			// Built as a delegate so the same change can run at once or at a marker.
			Action action = null;
			switch (state) {
				case CharState.None:
					action = () => {
						bubble[nameWidgetId].RunAnimation("Hide");
						character.RunRootAnimation(prevState == CharState.Talking ? "Hide" : "HideOut");
					};
					break;
				case CharState.Talking:
					action = () => {
						bubble[nameWidgetId].RunAnimation("Show");
						character.RunRootAnimation(prevState == CharState.None ? "Show" : "SwitchTo");
					};
					break;
				case CharState.Hidden:
					action = () => {
						bubble[nameWidgetId].RunAnimation("Hide");
						character.RunRootAnimation("SwitchOut");
					};
					break;
				default:
					// Reachable only for a value cast outside the three members.
					throw new ArgumentOutOfRangeException(nameof(state));
			}

			if (scene.Trigger != null) {
				Root.Markers.Find(scene.Trigger).CustomAction += action;
			} else {
				action();
			}
		}

		/// <summary>
		/// Only the scenes with a Trigger defer their animations. A scene without Right leaves the
		/// staff model at its defaults, which sends the staff off stage.
		/// </summary>
		private Scene[] CreateScenes()
		{
			var scene1 = new Scene() {
				Name = "Scene1",
				Text = "[]Great news, staff! My uncle’s retiring and made me head chef... ME, Blaine Masters, from waiter to head chef!",
				Trigger = "ShowBlaine",
				Left = new CharacterModel() {
					Name = blaine.Name,
					State = CharState.Talking,
					Emotion = "IntroCardStatic"
				},
			};

			var scene21 = new Scene() {
				Name = "Scene2-1",
				Text = "[]What..?",
				Left = new CharacterModel() {
					Name = blaine.Name,
					State = CharState.Hidden,
					Emotion = "IntroCardStatic"
				},
				Right = new CharacterModel() {
					Name = staff.Name,
					State = CharState.Talking,
					Emotion = "Shock"
				}
			};

			var scene22 = new Scene() {
				Name = "Scene2-2",
				Text = "[]Which of you would like to teach me to, uh... Cook? Perhaps a little lunch - as a test..?",
				Left = new CharacterModel() {
					Name = blaine.Name,
					State = CharState.Talking,
					Emotion = "IntroCardStatic"
				},
				Right = new CharacterModel() {
					Name = staff.Name,
					State = CharState.Hidden,
					Emotion = "Shock"
				}
			};

			var matchThreeEnter = new Scene() {
				Name = "TransitionToMatch3",
			};

			var scene3 = new Scene() {
				Name = "Scene3",
				Text = "[]I’ve always been a fan of yours, Chef... Uh, what’s your name again?",
				Trigger = "ShowAll",
				Left = new CharacterModel() {
					Name = blaine.Name,
					State = CharState.Talking,
					Emotion = "Happy02Static"
				},
				Right = new CharacterModel() {
					Name = staff.Name,
					State = CharState.Talking,
					Emotion = "Cheer",
					HideInPortrait = true
				}
			};

			var cookbookEnter = new Scene() {
				Name = "TransitionToCookBook"
			};

			var scene4 = new Scene() {
				Name = "Scene4",
				Text = "[]Chef, with you in the kitchen and me for photo ops, we'll rule the culinary world! We just need to put together our recipe book.",
				Trigger = "ShowBlaine2",
				Left = new CharacterModel() {
					Name = blaine.Name,
					State = CharState.Talking,
					Emotion = "IntroBookStatic"
				},
			};

			// The array order is the play order, so the cookbook transition runs after Scene4 even
			// though it is declared before it.
			return new[] {
				scene1, scene21, scene22,
				matchThreeEnter,
				scene3,
				scene4,
				cookbookEnter,
			};
		}
	}
}
