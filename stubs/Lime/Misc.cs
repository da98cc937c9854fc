// Stand-in for small Lime types (Lime engine): the engine's exception, the audio node, sound
// play parameters, the shared shader attribute set, and names the game only aliases.
using System.Collections.Generic;

namespace Lime
{
	public class Exception : System.Exception
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string format, params object[] args) : base(string.Format(format, args)) { }
	}

	/// <summary>A sound placed in a scene; with no sound device, playing it does nothing.</summary>
	public class Audio : Node
	{
		public string Path;
		public bool Looping;
		public float FadeTime;
		public float Volume = 1;
		public bool IsPlaying { get; private set; }

		public void Play() => IsPlaying = false;
		public void Stop() => IsPlaying = false;
	}

	public class PlayParameters
	{
		public string Path;
		public bool Looping;
		public float Volume = 1;
	}

	public static class ShaderPrograms
	{
		public static class Attributes
		{
			public static IEnumerable<ShaderProgram.AttribLocation> GetLocations()
			{
				yield return new ShaderProgram.AttribLocation { Name = "inPos", Index = 0 };
				yield return new ShaderProgram.AttribLocation { Name = "inColor", Index = 1 };
				yield return new ShaderProgram.AttribLocation { Name = "inTexCoords1", Index = 2 };
				yield return new ShaderProgram.AttribLocation { Name = "inTexCoords2", Index = 3 };
			}
		}

		public static IEnumerable<ShaderProgram.Sampler> GetSamplers()
		{
			yield return new ShaderProgram.Sampler { Name = "tex1", Stage = 0 };
			yield return new ShaderProgram.Sampler { Name = "tex2", Stage = 1 };
		}
	}

	/// <summary>Named by the game's aliases (using Color = Lime.Color); nothing of it is called.</summary>
	public static class Color
	{
	}

	public class Component
	{
	}

	/// <summary>Runs a node's animations from markers; a marker that the missing art would hold is
	/// made blank, so its animation runs empty and stops at the next update.</summary>
	public class DefaultAnimationEngine
	{
		public static DefaultAnimationEngine Instance = new DefaultAnimationEngine();

		public virtual bool TryRunAnimation(Animation animation, string markerId, double animationTimeCorrection = 0.0)
		{
			// The art's variant markers ("@EN", "@Portrait", …: language, screen form) are only where
			// the art has them, and the code tries them in turn, so none is made blank for missing art.
			if (markerId != null && markerId.StartsWith("@") && animation.Markers.TryFind(markerId) == null)
				return false;
			var marker = animation.Markers.Find(markerId);
			animation.Start(markerId, marker.Time + animationTimeCorrection);
			marker.CustomAction?.Invoke();
			return true;
		}
	}

	/// <summary>Runs each animation straight to its next Stop marker.</summary>
	public class FastForwardAnimationEngine : DefaultAnimationEngine
	{
		public override bool TryRunAnimation(Animation animation, string markerId, double animationTimeCorrection = 0.0)
		{
			if (!base.TryRunAnimation(animation, markerId, animationTimeCorrection))
				return false;
			var start = animation.Frame;
			Marker stop = null;
			foreach (var m in animation.Markers)
				if (m.Action == MarkerAction.Stop && m.Frame >= start && (stop == null || m.Frame < stop.Frame))
					stop = m;
			if (stop != null)
				animation.Frame = stop.Frame - 1;
			return true;
		}
	}
}
