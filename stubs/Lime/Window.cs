// Stand-in for Lime's window and application (Lime engine), headless. There is no screen and
// no timer: the host program drives the window, one frame per call of
// Window.Current.ProcessFrame(delta) (input of the frame, Updating, Rendering, then the
// frame's input is rolled over). Application.Exit closes the window (Window.IsClosed).
using System;
using System.Collections.Generic;

namespace Lime
{
	public delegate void UpdatingDelegate(float delta);

	public interface IWindow
	{
		WindowInput Input { get; }
		Vector2 ClientSize { get; set; }
		float PixelScale { get; }
		string Title { get; set; }
		bool Fullscreen { get; set; }
		bool Visible { get; set; }
		bool Active { get; }
		WindowState State { get; set; }
		float FPS { get; }
		float UnclampedDelta { get; }
		event Action Activated;
		event Action Deactivated;
		event Action Closed;
		event Action<bool> Resized;
		event UpdatingDelegate Updating;
		event Action Rendering;
		void InvokeOnRendering(Action action);
		void Close();
	}

	public class WindowOptions
	{
		public bool Visible = true;
		public bool UseTimer = true;
		public bool AsyncRendering;
		public string Title = "";
		public bool Fullscreen;
		public Vector2 ClientSize = new Vector2(1024, 768);
	}

	public abstract class CommonWindow
	{
		public static IWindow Current { get; protected set; }
	}

	public class Window : CommonWindow, IWindow
	{
		readonly List<Action> onRendering = new List<Action>();

		public WindowInput Input { get; } = new WindowInput();
		public Vector2 ClientSize { get; set; }
		public float PixelScale { get; set; } = 1;
		public string Title { get; set; }
		public bool Fullscreen { get; set; }
		public bool Visible { get; set; }
		public bool Active { get; private set; }
		public bool IsClosed { get; private set; }
		public WindowState State { get; set; }
		public float FPS { get; private set; }
		public float UnclampedDelta { get; private set; }
		public long FrameCount { get; private set; }

		public event Action Activated;
		public event Action Deactivated;
		public event Action Closed;
		public event Action<bool> Resized;
		public event UpdatingDelegate Updating;
		public event Action Rendering;

		public Window(WindowOptions options = null)
		{
			options = options ?? new WindowOptions();
			Visible = options.Visible;
			Title = options.Title;
			Fullscreen = options.Fullscreen;
			ClientSize = options.ClientSize;
			Current = this;
		}

		public void InvokeOnRendering(Action action) => onRendering.Add(action);

		/// <summary>One frame, as the host drives it.</summary>
		public void ProcessFrame(float delta)
		{
			if (IsClosed)
				return;
			UnclampedDelta = delta;
			FPS = delta > 0 ? 1 / delta : 0;
			Application.RunScheduledActions();
			Updating?.Invoke(delta);
			Rendering?.Invoke();
			var actions = onRendering.ToArray();
			onRendering.Clear();
			foreach (var a in actions)
				a();
			Input.OnBetweenFrames();
			FrameCount++;
		}

		public void Activate() { Active = true; Activated?.Invoke(); }
		public void Deactivate() { Active = false; Deactivated?.Invoke(); }

		public void Resize(Vector2 clientSize, bool rotated = false)
		{
			ClientSize = clientSize;
			Resized?.Invoke(rotated);
		}

		public void Close()
		{
			if (IsClosed)
				return;
			IsClosed = true;
			Closed?.Invoke();
		}
	}

	public class ApplicationOptions
	{
		public bool DecodeAudioInSeparateThread = true;
	}

	public interface ISoftKeyboard
	{
		bool Visible { get; }
		float Height { get; }
		void Show(bool show);
	}

	class SoftKeyboard : ISoftKeyboard
	{
		public bool Visible { get; private set; }
		public float Height => Visible ? 300 : 0;
		public void Show(bool show) => Visible = show;
	}

	public static class Application
	{
		static readonly List<Action> scheduled = new List<Action>();

		public static bool IsInputAccelerationListening;
		public static ISoftKeyboard SoftKeyboard { get; } = new SoftKeyboard();
		public static bool Initialized { get; private set; }

		public static Input Input => Window.Current?.Input;

		/// <summary>The game runs as its Android build here.</summary>
		public static PlatformId Platform => PlatformId.Android;

		public static DeviceOrientation CurrentDeviceOrientation { get; private set; } = DeviceOrientation.Portrait;

		public static void Initialize(ApplicationOptions options = null)
		{
			Initialized = true;
			// Started on the program's main thread, as Android's UI thread, the game gets that
			// thread's synchronization context: what other threads post (a BackgroundWorker's
			// completion) runs on it, between frames.
			if (System.Threading.SynchronizationContext.Current == null && System.Threading.Thread.CurrentThread.ManagedThreadId == 1)
				System.Threading.SynchronizationContext.SetSynchronizationContext(new MainThreadContext());
		}

		sealed class MainThreadContext : System.Threading.SynchronizationContext
		{
			public override void Post(System.Threading.SendOrPostCallback d, object state) => InvokeOnMainThread(() => d(state));

			public override System.Threading.SynchronizationContext CreateCopy() => this;
		}

		/// <summary>Runs at the start of the next frame (there is one thread here).</summary>
		public static void InvokeOnMainThread(Action action)
		{
			lock (scheduled)
				scheduled.Add(action);
		}

		internal static void RunScheduledActions()
		{
			Action[] actions;
			lock (scheduled) {
				actions = scheduled.ToArray();
				scheduled.Clear();
			}
			foreach (var a in actions)
				a();
		}

		public static void Exit() => Window.Current?.Close();

		public static void DiscardOpenGLObjects() { }
	}
}
