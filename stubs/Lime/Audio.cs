// Stand-in for Lime's audio (Lime engine): there is no sound device; a played sound is stopped at once.
namespace Lime
{
	public enum AudioChannelGroup
	{
		Effects,
		Music,
		Voice,
	}

	public class Sound
	{
		public float Volume;
		public float Pitch = 1;
		public float Pan;
		public bool IsStopped { get; private set; } = true;
		public bool IsLoading => false;

		public void Stop(float fadeoutTime = 0) => IsStopped = true;
		public void Pause() { }
		public void Resume(float fadeinTime = 0) { }
	}

	public static class AudioSystem
	{
		static readonly float[] volumes = { 1, 1, 1 };

		/// <summary>Raised with the path of a sound that is not in the bundle.</summary>
		public static event System.Action<string> AudioMissing;

		public static float GetGroupVolume(AudioChannelGroup group) => volumes[(int)group];
		public static void SetGroupVolume(AudioChannelGroup group, float value) => volumes[(int)group] = value;
		public static void PauseAll() { }
		public static void ResumeAll() { }

		public static Sound PlayEffect(string path, bool looping = false, float priority = 0.5f, float fadeinTime = 0, bool paused = false, float volume = 1, float pan = 0, float pitch = 1)
		{
			return new Sound { Volume = volume, Pan = pan, Pitch = pitch };
		}

		public static Sound PlayMusic(string path, bool looping = true, float priority = 100, float fadeinTime = 0.5f, bool paused = false, float volume = 1, float pan = 0, float pitch = 1)
		{
			return new Sound { Volume = volume, Pan = pan, Pitch = pitch };
		}
	}
}
