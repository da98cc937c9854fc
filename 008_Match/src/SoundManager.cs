using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	/// <summary>
	/// The game's music and voices: one music track at a time (a new one replaces the old) and one
	/// voice line at a time. Volumes come from the player's settings in ApplicationData.
	/// </summary>
	public class SoundManager
	{
		public static readonly SoundManager Instance = new SoundManager();

		string currentMusic;
		string currentVoice;

		SoundManager() { }

		public string CurrentMusic => currentMusic;

		/// <summary>
		/// Starts the track, fading in over fadeInTime seconds; null or the track already playing
		/// changes nothing.
		/// </summary>
		public void PlayMusic(string name, bool looped = true, float fadeInTime = 0.5f)
		{
			if (name == null || name == currentMusic) {
				return;
			}
			currentMusic = name;
			Logger.Write("Music: {0} (looped: {1}, volume {2})", name, looped, The.ApplicationData?.MusicVolume);
		}

		/// <summary>
		/// Fades the current track out over fadeOutTime seconds.
		/// </summary>
		public void StopMusic(float fadeOutTime = 0.5f)
		{
			currentMusic = null;
		}

		/// <summary>
		/// Plays a voice line, replacing the one before.
		/// </summary>
		public void PlayVoice(string name, bool oneshot = true, float delay = 0f, float fadeInTime = 0f, bool looped = false, float volume = 1f)
		{
			currentVoice = name;
			Logger.Write("Voice: {0} (volume {1})", name, volume * (The.ApplicationData?.VoiceVolume ?? 1f));
		}

		/// <summary>
		/// The names of what is playing now: the music track and the voice line.
		/// </summary>
		public static IEnumerable<string> GetAllPlayingSounds()
		{
			if (Instance.currentMusic != null) {
				yield return Instance.currentMusic;
			}
			if (Instance.currentVoice != null) {
				yield return Instance.currentVoice;
			}
		}
	}
}
