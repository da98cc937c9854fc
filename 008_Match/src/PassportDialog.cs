/*
 * Shows the passport book as a dialog around a PassportController built from PassportParams. The
 * dialog either jumps straight to its shown state or opens through an animated task, and it can
 * run a city completion sequence during which the back button is ignored. Closing runs the
 * controller's closing hooks and invokes the caller's onClose once; a close requested by the
 * controller itself clears onClose first. Orientation changes are forwarded to the controller, and
 * the window is rescaled to fit.
 */
namespace Match
{
	using Lime;
	using Passport;
	using System;
	using System.Collections.Generic;
	using Tutorial;

	public class PassportDialog : Dialog
	{
		private Action onClose;

		public PassportController passport;

		public event Action Opened;
		public event Action WentToAnotherCity;

		private bool disableBackButtonHandling;

		public City? OwnerCity;

		private readonly PassportParams @params;

		/// <summary>
		/// Opens the passport at the city; onClose runs when it closes.
		/// </summary>
		public static PassportDialog Open(City city, Action onClose)
		{
			// The city serves both as the book's start city and as the owner city.
			return new PassportDialog(new PassportParams { StartCity = city, OnClose = onClose }, city);
		}

		public static bool IsCityUnlocked(City city)
		{
			return city.IsUnlocked();
		}

		public PassportDialog(PassportParams @params, City? ownerCity = null) : base("Shell/PassportDialog_NEW", null, Layer.Dialog)
		{
			this.@params = @params;
			OwnerCity = ownerCity;
			onClose = @params.OnClose;
			 passport = new PassportController(
				Root["Book"],
				this,
				@params.StartCity,
				@params.StartKb,
				true,
				@params.Intro,
				@params.Immediately,
				@params.RestrictPage || @params.ShowCityCompletion,
				@params.OpenCitiesPage) {
				StartFanfareAction = StartFanfare,
				StopFanfareAction = StopFanfare,
				Close = () => {
					// Clearing onClose first means a close started by the controller does not run
					// the caller's callback.
					onClose = null;
					Close();
				}
			};
			passport.WentToAnotherCity += () => WentToAnotherCity.SafeInvoke();
			SetupButtons();
			if (@params.Immediately) {
				Root.RunAnimation("Shown");
				passport.Root.RunAnimation("Shown");
				// A missing start page falls back to 0. With ShowCityCompletion, the completion
				// waits in a late task until the player taps exit or anywhere.
				passport.SetKbPageImmediately(@params.StartKb ?? 0, @params.FadeInRecipe);
				if (@params.ShowCityCompletion) {
					Root.LateTasks.Add(CityCompletionTaskFromKb(@params.StartCity));
				}
			} else {
				Root.LateTasks.Add(OpenTask);
			}
			// Unsubscribed in Close.
			The.Application.OrientationChanged += OnOrientationChanged;
		}

		public override void Close()
		{
			Toolbox.LogCustomPlacement("passport_close");
			The.Application.OrientationChanged -= OnOrientationChanged;
			// The closing hooks run on every call, but onClose and base.Close run only while
			// IsClosed is false.
			passport.LeftPage.BeforeClosing();
			passport.RightPage.BeforeClosing();
			passport.BeforeClose();
			if (!IsClosed) {
				onClose.SafeInvoke();
				base.Close();
			}
		}

		bool fanfaresRunning;
		public void StartFanfare()
		{
			// The flag stops a second Start from restarting the fireworks, and StopFanfare acts
			// only after a start.
			if(!fanfaresRunning)
			{
				Root["FireworkGroup"].RunAnimation("Start");
				fanfaresRunning=true;
			}
		}

		public void StopFanfare()
		{
			// Ending the fanfare stops the fireworks started by StartFanfare.
			if(fanfaresRunning)
			{
				Root["FireworkGroup"].RunAnimation("Stop");
				fanfaresRunning=false;
			}
		}

		public void ShowCityCompletion()
		{
			Root.LateTasks.Add(CityCompletionTask(@params.StartCity));
		}

		protected override bool HandleAndroidBackButton()
		{
			if (!disableBackButtonHandling) Close();
			return true;
		}

		protected override void OnOrientationChanged()
		{
			passport?.BeforeOrientationChanged?.SafeInvoke();
			base.OnOrientationChanged();
			passport?.AfterOrientationChanged?.SafeInvoke();
			passport?.OrientationChanged();
			
			// Animation times of these widgets are temporarily moved to their final state so that
			// scales and sizes can be corrected, and then reverted back.
			var widgets = new List<Widget>() { Root["Window"], Root["BtnMainGroup"], Root["BtnBackGroup"], Root["BtnExitGroup"] };
			var animTimes = new Dictionary<Widget, double>();
			
			// Each widget's current animation time is saved, moved to its Shown marker while the
			// window is rescaled, then restored.
			widgets.ForEach(w => animTimes[w] = w.AnimationTime);
			widgets.ForEach(w => w.AnimationTime = w.Markers["Shown"].Time);

			Root["Window"].Scale = Vector2.One;

			Root["Window"].DownscaleIfOutOfScreenInclusive(Root["Bookmarks"]);
			
			widgets.ForEach(w => w.AnimationTime = animTimes[w]);
		}

		private IEnumerator<object> CityCompletionTaskFromKb(City city)
		{
			disableBackButtonHandling = true;
			bool isWaitingForClose = true;
			Action stopWaiting = () => isWaitingForClose = false;
			// The exit and tap-anywhere buttons are repointed to just end the wait;
			// CityCompletionTask restores their handlers with SetupButtons afterwards.
			Root["BtnExit"].Clicked = stopWaiting;
			Root["BtnEverywhere"].Clicked = stopWaiting;
			yield return Task.WaitWhile(() => isWaitingForClose);
			yield return CityCompletionTask(city);
		}

		private IEnumerator<object> CityCompletionTask(City city)
		{
			disableBackButtonHandling = true;
			yield return passport.ShowCityCompletionTask(city);
			disableBackButtonHandling = false;
			SetupButtons();
		}

		private IEnumerator<object> OpenTask()
		{
			Root.RunAnimation(@params.Intro ? "ShowIntro" : "Show");
			disableBackButtonHandling = true;
			// The back button stays ignored until the book is open and page switching is unlocked;
			// application data is saved before Opened fires.
			using (new LockingFrame(Root, RootLayer)) {
				Root.RunAnimation("ShowBGFirst");
				yield return Root;
				Root.RunAnimation(@params.Intro ? "ShowIntro" : "Show");
				while (!passport.IsOpened || passport.SwitchLocked) {
					yield return null;
				}
			}
			while (passport.SwitchLocked) {
				yield return null;
			}
			The.ApplicationData.Save();
			disableBackButtonHandling = false;
			Opened?.Invoke();
		}

		private IEnumerator<object> NewTutorialDialogAndWait(TutorialData td)
		{
			var d = NewTutorialDialog(td);
			yield return d.WaitForDisappear();
		}

		private void SetupButtons()
		{
			Root["BtnExit"].Clicked = BtnExit_Clicked;
			Root["CloseBuildingTip"].Clicked = () => { passport.HideTips(); };
			Root["BtnEverywhere"].Clicked = BtnEverywhere_Clicked;
		}

		private void BtnEverywhere_Clicked()
		{
			// In intro mode any tap closes; otherwise only taps outside the book's contents box
			// do.
			if (@params.Intro || !passport.Root["ContentsBoundingBox"].IsMouseInWidgetSpace()) {
				BtnExit_Clicked();
			}
		}

		void BtnExit_Clicked()
		{
		   Close();
		}
	}
}
