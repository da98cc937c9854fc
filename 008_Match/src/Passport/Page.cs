/*
 * Base for passport pages. The constructor clones a named template from the controller's
 * PageTemplates node into Root, and setting Holder moves that root under a new parent. Subclasses
 * override the virtual hooks for closing, rotation, claim animations and tutorials. The class also
 * provides a swipe detector that calls OnDrag, a coroutine that renders Root into a texture, and a
 * helper that places a completed key-building widget.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Passport
{
	public abstract class Page : IDisposable 
	{
		public Widget Root { get; }
		protected PassportController Passport;
		
		private Widget holder;
		public Widget Holder
		{
			get => holder;
			set
			{
				holder = value;
				// Root is detached from its previous parent first, so it is not left under the old
				// holder.
				Root.Unlink();
				holder.AddNode(Root);
			}
		}
		
		public Vector2 DragDirection;
		public Action OnDrag;

		public virtual int UnclaimedRewardCount => 0;
		public virtual bool IsClaiming => false;

		public virtual void BeforeClosing() {}
		
		protected Page(PassportController passport, string widgetName) {
			Passport = passport;
			Root = passport.Root["PageTemplates"][widgetName].Clone<Widget>();
			Root.Visible = true;
		}

		public static void SetupKBPresent(City city, int kbId, Widget container) {
			Widget kbWidget = KeyBuildingLevelTracker.CookKbCompletedPresent(city, kbId);
			kbWidget.Id = "KeyBuilding";
			kbWidget.Position = new Vector2(384);
			kbWidget.Anchors = Anchors.Center;  
			kbWidget.PushToNode(container);
			kbWidget.CenterOnParent();
		}

		/// <summary>
		/// Fires OnDrag when a press that began on Root is released with its movement, projected
		/// onto DragDirection, pointing forward and longer than 30. For example, direction (-1,0)
		/// and a move of (-50,10) gives (50,0), length 50, which fires.
		/// </summary>
		private IEnumerator<object> DragTask()
		{
			bool wasPressed = false;
			Vector2 startMousePosition = Vector2.Zero;
			while (true) 
			{
				if (Root.Input.WasMousePressed() && Root.LocalHitTest(Root.Input.MousePosition))
				{
					startMousePosition = Root.Input.MousePosition;
					wasPressed = true;
				}
				
				if (wasPressed && Root.Input.WasMouseReleased()) 
				{
					Vector2 dragDelta = (Root.Input.MousePosition - startMousePosition) * DragDirection;
					// Минимальное значение чтоб не было срабатывания при макломклике
					if ((dragDelta.X + dragDelta.Y) > 0 && dragDelta.Length > 30) 
					{
						OnDrag.SafeInvoke();
					}
					wasPressed = false;
				}
				yield return null;
			}
		}
		
		public IEnumerator<object> GetScreenShot(RenderTexture texture)
		{
			texture = texture ?? new RenderTexture((int)Root.Width, (int)Root.Height);
			// Animation is applied and Root is updated with zero delta, so the captured frame
			// shows the current state; the task then waits for the presenter to finish.
			Root.ApplyAnimationImmediately();
			Root.Update(0);
			var presenter = new ScreenShotPresenter(Root, texture);
			Root.CompoundPostPresenter.Add(presenter);
			yield return Task.WaitWhile(() => !presenter.Complete);
			yield return null;
		}

		public void Unlink() {
			Root.Unlink();
		}
		
		public virtual void Dispose()
		{
			Root.UnlinkAndDispose();
			Root.Visible = false;
		}

		/// <summary>
		/// Called when device is rotated and after new page appears. Use to resize something.
		/// Note, that it will called once for each new page, but can be called multiply for both opened pages
		/// (when they are visible for few frames).
		/// </summary>
		public virtual void OrientationChanged() {}

		public virtual void RunClaimRewardAnimation(float speed, ClaimRewardCutScene cutScene) {}

		public virtual void ShowTutorialsIfNeccesary() {}
	}
}
