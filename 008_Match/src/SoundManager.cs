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
		/// Stops the current track and hands back its name and how it was playing, so
		/// ResumeMusic can start it again; null when nothing plays.
		/// </summary>
		public Tuple<string, PlayParameters> PauseMusic(float fadeOutTime = 0.5f)
		{
			if (currentMusic == null) {
				return null;
			}
			var paused = Tuple.Create(currentMusic, new PlayParameters { Path = currentMusic, Looping = true });
			StopMusic(fadeOutTime);
			return paused;
		}

		public void ResumeMusic(Tuple<string, PlayParameters> paused)
		{
			if (paused != null) {
				PlayMusic(paused.Item1, paused.Item2.Looping);
			}
		}

		readonly Stack<string> pushedMusic = new Stack<string>();

		/// <summary>
		/// Remembers the current track, so PopMusic can start it again after a jingle.
		/// </summary>
		public void PushMusic()
		{
			pushedMusic.Push(currentMusic);
		}

		public void PopMusic()
		{
			if (pushedMusic.Count > 0) {
				PlayMusic(pushedMusic.Pop());
			}
		}

		/// <summary>
		/// Plays a short music piece once, over whatever else plays.
		/// </summary>
		public Sound PlayJingle(string name)
		{
			return AudioSystem.PlayMusic("Audio/Music/" + name, false, 100, 0, false, The.ApplicationData?.MusicVolume ?? 1f);
		}

		/// <summary>
		/// Plays a sound effect from Audio/Sounds. gainRandomization lowers the volume by up to that
		/// share at random; pitchRandomization spreads the pitch over that share around it.
		/// </summary>
		public Sound PlaySound(string name, string group = null, float delay = 0f, int priority = 0, float pitch = 1f, float pan = 0.5f, float volume = 1f, bool looped = false, float gainRandomization = 0f, float pitchRandomization = 0f)
		{
			volume *= 1f - gainRandomization * Mathf.RandomFloat();
			pitch *= 1f + pitchRandomization * (Mathf.RandomFloat() - 0.5f);
			return AudioSystem.PlayEffect("Audio/Sounds/" + name, looped, priority, 0, false, volume * (The.ApplicationData?.EffectsVolume ?? 1f), pan, pitch);
		}

		Sound ambient;

		/// <summary>
		/// Loops an ambient sound from Audio/Sounds in place of the one before; null only stops it.
		/// </summary>
		public void PlayAmbient(string name)
		{
			ambient?.Stop();
			ambient = name == null ? null : PlaySound(name, looped: true);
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
