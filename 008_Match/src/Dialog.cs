/*
 * Provides the shared lifecycle for dialogs: loading a Frame from a scene or a prototype, showing
 * it on The.World, and hiding and disposing it. Every shown dialog is appended to the static
 * VisibleDialogs list, whose last entry is treated as the top. Show and Hide move focus and raise
 * the foreground and background hooks as that last entry changes. SetupFrame applies localization,
 * skins and player-name text substitution. OnOrientationChanged applies orientation animations and
 * notch adjustments to widgets marked with an _ui suffix. DialogFrame defers its own disposal
 * until its current Update finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lime;
using RainbowDash;
using Yuzu;
using Match.Tutorial;

namespace Match
{
	public class Dialog : IDisposable
	{
		public enum Orientation { Auto, Landscape, Portrait };

		/// <summary>
		/// Dialogs in the order they were shown; Show appends and Hide removes, so the last entry
		/// is the most recently shown dialog still open.
		/// </summary>
		public static readonly List<Dialog> VisibleDialogs = new List<Dialog>();

		public Frame Root;

		public bool IsShown { get; private set; }
		public bool IsClosed { get; private set; }
		public int RootLayer
		{
			get { return Root.Layer; }
			set { Root.Layer = value; }
		}

		public event Action Closed;
		public event Action Hidden;
		public Action OnAfterShow;

		protected static WindowInput Input { get { return The.Window.Input; } }

		/// <summary>
		/// Pairs the foreground and background hooks so each fires only after the other, starting
		/// with foreground.
		/// </summary>
		bool isNotifiedAboutForeground;
		public static Dialog Top
		{
			get
			{
				if (VisibleDialogs.Count <= 0)
					return null;
				return VisibleDialogs.Last();
			}
		}

		/// <summary>
		/// If ForcedOrientation is Auto then Dialog won't care about screen orintation. 
		/// This behavior is default.
		/// </summary>
		public Orientation ForcedOrientation { get; set; }

		/// <summary>
		/// Dialog frames hidden by HideOtherDialogs; Close makes them visible again and clears the
		/// list.
		/// </summary>
		List<DialogFrame> savedDialogs;
		/// <summary>
		/// Direct children of Root whose id ended in _ui; AdjustInterfaceSize rebuilds them after
		/// each orientation change.
		/// </summary>
		List<Widget> uiWidgets;

		protected const float notchOffsetLandscapeLeftRight = 73;
		protected const float notchOffsetLandscapeBottom = 40;

		protected const float notchOffsetPortraitTop = 80;
		protected const float notchOffsetPortraitBottom = 73;

		/// <summary>
		/// Runs for as long as the task lives. Each frame it resets floatingWidget to its starting
		/// Y and, while any widget has focus, raises it by the keyboard overlap of activeWidget, so
		/// the lift never accumulates. The finally block restores the starting Y when the task is
		/// stopped.
		/// </summary>
		public static IEnumerator<object> LiftDialogTask(Widget floatingWidget, Widget activeWidget, float extraOffset)
		{
			var initialY = floatingWidget.Y;
			try {
				while (true) {
					if (Lime.Widget.Focused != null) {
						floatingWidget.Y = initialY;
						var lift = CalcOnscreenKeyboardLiftAmount(activeWidget, extraOffset);
						floatingWidget.Y -= lift;
					} else {
						floatingWidget.Y = initialY;
					}
					yield return null;
				}
			} finally {
				floatingWidget.Y = initialY;
			}
		}

		public Dialog()
		{
		}

		/// <summary>
		/// Every shown dialog subscribes to the back button, but only the top one passes it on to
		/// HandleAndroidBackButton; the base version just returns true.
		/// </summary>
		bool HandleAndroidBackButtonForTopDialog()
		{
			return IsTopDialog() && HandleAndroidBackButton();
		}

		protected virtual bool HandleAndroidBackButton()
		{
			return true;
		}

		public Dialog(Frame windowProto, string animation = "Show", Layer layer = Layer.Dialog) : this()
		{
			LoadFromProto(windowProto, layer);
			Show(animation);
		}

		public Dialog(string scenePath, string animation = "Show", Layer layer = Layer.Dialog) : this()
		{
			LoadFromFile(scenePath, layer);
			Show(animation);
		}

		public virtual void FillDebugMenuItems(Menu menu)
		{ }

		protected void LoadFromProto(Frame windowProto, Layer layer)
		{
			Root = windowProto.Clone<Frame>();
			SetupFrame(windowProto.Id, layer);
		}

		protected void LoadFromFile(string scenePath, Layer layer)
		{
			// Loads the scene into a new DialogFrame, so Root gets the deferred disposal and
			// Hidden behavior defined below.
			Root = (Dialog.DialogFrame)Node.CreateFromAssetBundle(scenePath, new Dialog.DialogFrame());
			SetupFrame(scenePath, layer);
		}

		private void SetupFrame(string sceneId, Layer layer)
		{
			// Only direct children of Root are checked. An id such as Panel_ui has its transform
			// saved and is renamed Panel, so code can look it up by the plain name.
			foreach (var i in Root.Nodes.OfType<Widget>())
			{
				if (i.Id != null && i.Id.EndsWith("_ui"))
				{
					SaveWidgetTransform(i);
					i.Id = i.Id.Substring(0, i.Id.Length - 3);
					if (uiWidgets == null)
						uiWidgets = new List<Widget>();
					uiWidgets.Add(i);
				}
			}
			// Root's size is saved too, because AdjustInterfaceSize reads it.
			SaveWidgetTransform(Root);
			Root.Layer = (int)layer;
			// The tag marks the frame for IsDialog; the scene path Shell/Credits gives
			// $Dialog_Credits.
			Root.Tag = "$Dialog_" + Path.GetFileName(sceneId);
			Root.Update(0); // Apply animations
			Toolbox.SetupSocialNodes(Root);
			Toolbox.SetupUnityNodes(Root);
			ApplyLocalization();
			ApplySkin();
			ApplyTextProcessors();
		}

		private void ApplyTextProcessors()
		{
			foreach (var i in Root.Descendants)
			{
				var text = i as IText;
				if (text != null)
				{
					if (text is RichText)
						text.TextProcessor += Text_RichTextProcessor;
					else
						text.TextProcessor += Text_SimpleTextProcessor;
				}
			}
		}

		/// <summary>
		/// Replaces every {player_name} placeholder with the raw name; null text is left alone.
		/// </summary>
		static void Text_SimpleTextProcessor(ref string text, Widget w)
		{
			if (text != null && text.Contains("{player_name}"))
				text = text.Replace("{player_name}", The.Progress.PlayerName);
		}

		/// <summary>
		/// The name is escaped so markup characters in it are not read as rich-text tags.
		/// </summary>
		static void Text_RichTextProcessor(ref string text, Widget w)
		{
			if (text != null && text.Contains("{player_name}"))
				text = text.Replace("{player_name}", RichText.Escape(The.Progress.PlayerName));
		}

		protected void Show(string animation = "Show")
		{
			// The previous top is read before appending, so it can get the background hook if it
			// is no longer last afterwards.
			Dialog previousTopDialog = VisibleDialogs.Count > 0 ? VisibleDialogs[VisibleDialogs.Count - 1] : null;

			VisibleDialogs.Add(this);
			Root.PushToNode(The.World);
			Root.Size = The.World.Size;
			// Advertisement dialogs leave the input scope unrestricted; Hide skips DerestrictScope
			// for the same layer, which keeps the calls paired.
			if (RootLayer != (int)Layer.Advertisements)
				Root.Input.RestrictScope();
			// AfterShow runs when the show animation stops. When there is no animation name or the
			// node lacks that animation, it runs one frame later through AfterShowHelper.
			if (animation != null && Root.TryRunAnimation(animation)) {
				Root.AnimationStopped += AfterShow;
			} else {
				Root.Tasks.Add(AfterShowHelper());
			}
			The.Application.AndroidBackButtonPressed += HandleAndroidBackButtonForTopDialog;
			The.Application.OrientationChanged += OnOrientationChanged;
			// Called once directly so the current orientation is applied before the first frame.
			OnOrientationChanged();
			Root.SetFocus();
			if (VisibleDialogs.Count > 0 && VisibleDialogs[VisibleDialogs.Count - 1] == this) {
				TryRiseOnMovedToForeground();
			}
			if (VisibleDialogs.Count <= 0 || VisibleDialogs[VisibleDialogs.Count - 1] != previousTopDialog) {
				previousTopDialog?.TryRiseOnMovedToBackground();
			}
		}

		static bool IsDialog(Frame frame)
		{
			return frame?.Tag?.StartsWith("$Dialog_") == true;
		}

		/// <summary>
		/// A dialog is top when no dialog shown before it is on a higher layer and no dialog shown
		/// after it is on the same or a higher layer. With [A layer 10, this layer 10, C layer 5]
		/// it returns true; with C on layer 10 it returns false. A dialog not in VisibleDialogs
		/// gets false.
		/// </summary>
		public bool IsTopDialog()
		{
			var ThisZOrder = this.RootLayer;
			bool passedAllOtherDialogs = false;
			for (int i = 0; i < VisibleDialogs.Count; i++) {
				if (VisibleDialogs[i] == this) {
					passedAllOtherDialogs = true;
				} else if (!passedAllOtherDialogs && VisibleDialogs[i].RootLayer > ThisZOrder || passedAllOtherDialogs && VisibleDialogs[i].RootLayer >= ThisZOrder) {
					return false;
				}
			}
			return passedAllOtherDialogs;
		}

		/// <summary>
		/// Calculates visible dialogs, buy any reason (closing animation etc).
		/// </summary>
		public static void CalcNumberOfDialogs(out int total, out int visible)
		{
			total = 0;
			visible = 0;

			// Counts direct children of The.World. This includes dialogs already removed from
			// VisibleDialogs but still playing their hide animation.
			foreach (var i in The.World.Nodes) {
				var dlg = i as Frame;
				if (IsDialog(dlg)) {
					total++;
					if (dlg.GloballyVisible)
						visible++;
				}
			}
		}

		/// <summary>
		/// Yields each dialog's tag without the prefix; for example, $Dialog_Credits gives Credits.
		/// </summary>
		public static IEnumerable<string> GetDialogNames()
		{
			foreach (var i in The.World.Nodes) {
				var dlg = i as Frame;
				if (IsDialog(dlg))
					yield return dlg.Tag.Replace("$Dialog_", "");
			}
		}

		protected bool WasCheatsHotSpotClicked()
		{
			return Globals.CheatsEnabled && (Root.Input.WasKeyPressed(Key.F1) || Root.Input.WasKeyPressed(Key.Touch3));
		}

		protected virtual void OnOrientationChanged()
		{
			// Auto follows the device orientation; otherwise the forced value decides.
			bool isPortrait = (ForcedOrientation == Orientation.Auto) ? The.Application.IsPortraitOrientation : (ForcedOrientation == Orientation.Portrait);

			string preferredName = isPortrait ? "@Portrait" : "@Landscape";

			string preferredCustom = GetCustomRotationAnimation();
			string preferredNarrow = null;
			string preferredIPad = null;
			string preferredExtraWide = null;
			string preferredIPhoneX = null;

			if (The.Application.IsWindowSizeNarrow) {
				preferredNarrow = isPortrait ? "@NarrowPortrait" : "@NarrowLandscape";
			}
			if (The.Application.IsWindowSize4x3) {
				preferredIPad = isPortrait ? "@iPadPortrait" : "@iPadLandscape";
			}
			if (The.Application.IsWindowExtraWide) {
				preferredExtraWide = isPortrait ? "@ExtraWidePortrait" : "@ExtraWideLandscape";
			}
			if (Toolbox.IsIPhoneX()) {
				preferredIPhoneX = isPortrait ? "@iPhoneXPortrait" : "@iPhoneXLandscape";
			}

			// Root and then every descendant get the same candidate names, and each node plays the
			// first one it has.
			ApplyOrientationAnimation(Root, preferredName, preferredCustom, preferredNarrow, preferredIPad, preferredExtraWide, preferredIPhoneX);
			foreach (var node in Root.DescendantsOf<Node>()) {
				ApplyOrientationAnimation(node, preferredName, preferredCustom, preferredNarrow, preferredIPad, preferredExtraWide, preferredIPhoneX);
			}

			if (uiWidgets != null) {
				foreach (var widget in uiWidgets)
					AdjustInterfaceSize(widget);
			}
		}

		protected virtual void ApplyOrientationAnimation(
			Node node,
			string name,
			string preferredCustom,
			string preferredNarrow,
			string preferredIPad,
			string preferredExtraWide,
			string preferredIPhoneX
		)
		{
			if (preferredCustom != null && node.TryRunAnimation(preferredCustom)) {
			} else if (preferredIPhoneX != null && node.TryRunAnimation(preferredIPhoneX)) {
			} else if (preferredExtraWide != null && node.TryRunAnimation(preferredExtraWide)) {
			} else if (preferredNarrow != null && node.TryRunAnimation(preferredNarrow)) {
			} else if (preferredIPad != null && node.TryRunAnimation(preferredIPad)) {
			} else {
				node.TryRunAnimation(name);
			}
		}

		/// <summary>
		/// Stores the widget's current size and position plus clones of its Size and Position
		/// animators, so later adjustments start from the original values instead of already
		/// adjusted ones.
		/// </summary>
		static void SaveWidgetTransform(Widget w)
		{
			w.Animators.TryFind("Size", out var szA);
			w.Animators.TryFind("Position", out var posA);
			w.Components.Add(new SavedSizeAndPositionComponent {
				Size = w.Size,
				Position = w.Position,
				SizeAnimator = szA?.Clone() as Vector2Animator,
				PositionAnimator = posA?.Clone() as Vector2Animator
			});
		}

		/// <summary>
		/// Rebuilds w from its saved transform plus the iPhone X notch offsets; the offsets depend
		/// on orientation and are zero on other devices. When the parent is past frame 0, the saved
		/// animator supplies the value at the parent's current time. The animator keys are then
		/// rewritten from the saved copies, so repeated orientation changes never stack offsets.
		/// Root holds its saved size during this and gets its current size back at the end.
		/// </summary>
		protected virtual void AdjustInterfaceSize(Widget w)
		{
			var rootSaved = Root.Components.Get<SavedSizeAndPositionComponent>();
			var widgetSaved = w.Components.Get<SavedSizeAndPositionComponent>();

			Vector2 posOffset = Vector2.Zero;
			Vector2 sizeOffset = Vector2.Zero;
			if (Toolbox.IsIPhoneX()) {
				if (Application.Instance.IsPortraitOrientation) {
					posOffset = -new Vector2(0f, Match.Dialog.notchOffsetPortraitTop + Match.Dialog.notchOffsetPortraitBottom);
					sizeOffset = new Vector2(0f, 7f);
				} else {
					posOffset = -new Vector2(notchOffsetLandscapeLeftRight * 2, notchOffsetLandscapeBottom);
					sizeOffset = new Vector2(0f, -20f);
				}
			}
			var oldSize = Root.Size;
			Root.Size = rootSaved.Size;
			w.Size = (w.Parent.AnimationFrame != 0 && widgetSaved.SizeAnimator != null ? widgetSaved.SizeAnimator.CalcValue(w.Parent.AnimationTime) : widgetSaved.Size) + posOffset;
			w.Position = (w.Parent.AnimationFrame != 0 && widgetSaved.PositionAnimator != null ? widgetSaved.PositionAnimator.CalcValue(w.Parent.AnimationTime) : widgetSaved.Position) + sizeOffset;
			if (widgetSaved.SizeAnimator != null) {
				var anim = w.Animators["Size"] as Vector2Animator;
				anim.Clear();
				foreach (var k in widgetSaved.SizeAnimator.ReadonlyKeys) {
					anim.Keys.Add(k.Frame, k.Value + posOffset, k.Function);
				}
			}
			if (widgetSaved.PositionAnimator != null) {
				var anim = w.Animators["Position"] as Vector2Animator;
				anim.Clear();
				foreach (var k in widgetSaved.PositionAnimator.ReadonlyKeys) {
					anim.Keys.Add(k.Frame, k.Value + sizeOffset, k.Function);
				}
			}
			Root.Size = oldSize;
		}

		protected virtual string GetCustomRotationAnimation()
		{
			return null;
		}

		protected void ApplyLocalization()
		{
			// An empty language maps to @EN, and a language JP maps to @JP; nodes without that
			// animation fall back to @other.
			string requiredAnimation = string.IsNullOrEmpty(AssetBundle.CurrentLanguage) ? "@EN" : "@" + AssetBundle.CurrentLanguage;
			foreach (var node in Root.DescendantsOf<Node>()) {
				if (!node.TryRunAnimation(requiredAnimation)) {
					node.TryRunAnimation("@other");
				}
			}
		}

		protected void ApplySkin()
		{
			ApplyCristmasSkin();
			ApplyHalloweenSkin();
			ApplySecretarySkin();
		}
		
		protected void ApplyCristmasSkin()
		{
			Toolbox.ApplyCristmasSkin(Root);
		}
		
		protected virtual void ApplyHalloweenSkin()
		{
			Toolbox.ApplyHalloweenSkin(Root);
		}

		protected void ApplySecretarySkin()
		{
			Toolbox.ApplySecretarySkin(Root);
		}

		protected void Hide(string animation = "Hide")
		{
			// IsClosed makes the rest of Hide run only once per dialog.
			if (IsClosed)
				return;
			IsClosed = true;
			bool wasTopDialog = VisibleDialogs.Count > 0 && VisibleDialogs[VisibleDialogs.Count - 1] == this;

			// When this dialog is the top, the dialog just beneath it is noted, so only that one
			// gets the foreground hook after the removal.
			Dialog newTopDialog = (wasTopDialog && VisibleDialogs.Count > 1) ? VisibleDialogs[VisibleDialogs.Count - 2] : null;

			VisibleDialogs.Remove(this);
			The.Application.AndroidBackButtonPressed -= HandleAndroidBackButtonForTopDialog;
			The.Application.OrientationChanged -= OnOrientationChanged;
			// The Hidden event and disposal of Root wait for the hide animation to stop, or run at
			// once when there is none.
			Action hide = () => {
				Hidden?.Invoke();
				Root.UnlinkAndDispose();
			};
			if (animation != null && Root.TryRunAnimation(animation)) {
				Root.AnimationStopped += hide;
			} else {
				hide();
			}
			if (RootLayer != (int)Layer.Advertisements)
				Root.Input.DerestrictScope();
			if (VisibleDialogs.Count > 0) {
				var top = VisibleDialogs[VisibleDialogs.Count - 1];
				top.Root.SetFocus();
				if (newTopDialog == top) {
					top.TryRiseOnMovedToForeground();
				}
			}
			if (wasTopDialog) {
				if (VisibleDialogs.Count <= 0 || VisibleDialogs[VisibleDialogs.Count - 1] != this) {
					TryRiseOnMovedToBackground();
				}
			}
		}

		IEnumerator<object> AfterShowHelper()
		{
			// Waits one frame so AfterShow does not run inside Show itself.
			yield return null;
			AfterShow();
		}

		protected virtual void AfterShow()
		{
			IsShown = true;
			OnAfterShow.SafeInvoke();
		}

		public virtual void Close()
		{
			Close("Hide");
		}

		/// <summary>
		/// Dialogs hidden by HideOtherDialogs are shown again first. Closed is raised before Hide,
		/// while this dialog is still in VisibleDialogs.
		/// </summary>
		public virtual void Close(string animation)
		{
			if (savedDialogs != null) {
				foreach (var dlg in savedDialogs) {
					dlg.Hidden = false;
				}
				savedDialogs = null;
			}
			Closed?.Invoke();
			Hide(animation);
		}

		public void Dispose()
		{
			Close();
		}

		/// <summary>
		/// Root.Parent becomes null once the hide animation ends and Root is unlinked.
		/// </summary>
		public IEnumerator<object> WaitForDisappear()
		{
			while (Root.Parent != null)
				yield return null;
			yield return null; // Extra wait for a Task scheduler to call "NextDialog"
		}

		public void BringToLayer(int layer)
		{
			// Removing and re-adding the input scope reapplies it after the layer change.
			Root.Layer = layer;
			Root.Input.DerestrictScope();
			Root.Input.RestrictScope();
		}

		public void InsertAfter(Dialog other)
		{
			if (other.Root.Parent != null)
				Root.InsertAfter(other.Root);
		}

		public void InsertBefore(Dialog other)
		{
			if (other.Root.Parent != null)
				Root.InsertBefore(other.Root);
		}

		public TutorialDialog NewTutorialDialog(TutorialData td)
		{
			// Puts the tutorial on TutorialRedesign when this dialog is below that layer, and on
			// Tutorial2 otherwise.
			return new TutorialDialog(td, RootLayer < (int)Layer.TutorialRedesign ? Layer.TutorialRedesign : Layer.Tutorial2);
		}

		/// <summary>
		/// Returns how far the control's bottom, plus extraOffset, reaches below the keyboard's
		/// top, in world units and never negative. With client height 2000, keyboard 800 and scale
		/// 2, the keyboard top is 600; a control bottom at 1400 gives 700, and extraOffset 20 gives
		/// a lift of 120.
		/// </summary>
		static float CalcOnscreenKeyboardLiftAmount(Widget widget, float extraOffset)
		{
			float worldScale = Match.Source.ResolutionWorldCoordinator.Instance.WorldScale;
			var keyboardTopEdge = (Lime.Window.Current.ClientSize.Y - Lime.Application.SoftKeyboard.Height) / worldScale;
			var controlBottomEdge = widget.CalcAABBInWindowSpace().Bottom / worldScale;
			return Math.Max(0, controlBottomEdge + extraOffset - keyboardTopEdge);
		}

		protected IEnumerator<object> AfterAnimationOrTap(Widget animation, Action callback)
		{
			// Enables hit testing on Root so a tap can end the wait; the callback runs once, when
			// the animation widget stops or Root is clicked.
			Root.HitTestTarget = true;
			while (true) {
				if (animation.IsStopped || Root.WasClicked()) {
					callback?.Invoke();
					yield break;
				}
				yield return null;
			}
		}

		/// <summary>
		/// Ends on a Touch0 release over root or, when orTime is given, once the summed frame
		/// deltas exceed it. orTime 0.25 at 0.1 per frame breaks on the third check.
		/// </summary>
		public static IEnumerator<object> WaitClickTask(Widget root, float? orTime = default(float?))
		{
			// enable input.
			root.HitTestTarget = true;

			while (true) {
				if (root.Input.WasKeyReleased(Lime.Key.Touch0) && root.IsMouseOver()) {
					// clicked.
					break;
				}
				if (orTime != null) {
					orTime -= Lime.Task.Current.Delta; // delta is delta of last frame... 
					if (orTime < 0.0f) {
						break;
					}
				}
				yield return null;
			}

			// give an extra frame to clear event.
			yield return null;
		}

		protected void HideOtherDialogs()
		{
			// Only the top dialog hides the others, and only once until Close restores them.
			// Visible DialogFrame siblings under the same parent are hidden and remembered.
			if (IsTopDialog()) {
				if (savedDialogs == null) {
					savedDialogs = new List<DialogFrame>();
					foreach (var node in Root.Parent.Nodes) {
						var dlg = node as DialogFrame;
						if (dlg != null && dlg != Root && !dlg.Hidden) {
							dlg.Hidden = true;
							savedDialogs.Add(dlg);
						}
					}
				}
			}
		}

		void TryRiseOnMovedToForeground()
		{
			if (isNotifiedAboutForeground) {
				return;
			}
			isNotifiedAboutForeground = true;
			OnMovedToForeground();
		}

		void TryRiseOnMovedToBackground()
		{
			if (!isNotifiedAboutForeground) {
				return;
			}
			isNotifiedAboutForeground = false;
			OnMovedToBackground();
		}

		protected virtual void OnMovedToForeground()
		{ }

		protected virtual void OnMovedToBackground()
		{ }

		[NodeComponentDontSerialize]
		class SavedSizeAndPositionComponent : NodeComponent
		{
			public Vector2 Size;
			public Vector2 Position;
			public Vector2Animator SizeAnimator;
			public Vector2Animator PositionAnimator;
		}

		[Yuzu.YuzuAllowReadingFromAncestor]
		public class DialogFrame : Frame
		{
			bool isUpdating;
			bool isDisposed;
			bool shouldDisposeAfterUpdate;

			bool hidden;

			/// <summary>
			/// Clearing RenderChainBuilder stops the frame from rendering while hidden; setting the
			/// same value again does nothing.
			/// </summary>
			public bool Hidden
			{
				get { return hidden; }
				set
				{
					if (hidden != value) {
						hidden = value;
						RenderChainBuilder = value ? null : this;
					}
				}
			}

			public bool IsSkipUpdate { get; set; }

			/// <summary>
			/// IsSkipUpdate skips the subtree update, but a deferred disposal still happens here;
			/// after disposal, nothing runs.
			/// </summary>
			public override void Update(float delta)
			{
				if (isDisposed)
					return;
				if (!IsSkipUpdate) {
					isUpdating = true;
					base.Update(delta);
					isUpdating = false;
				}
				if (shouldDisposeAfterUpdate)
					Dispose();
			}

			/// <summary>
			/// A Dispose call made while this frame's own Update is running waits until that update
			/// returns; calls after disposal are ignored.
			/// </summary>
			public override void Dispose()
			{
				if (isDisposed)
					return;
				if (isUpdating) {
					shouldDisposeAfterUpdate = true;
					return;
				}
				base.Dispose();
				isDisposed = true;
			}
		}
	}
}
