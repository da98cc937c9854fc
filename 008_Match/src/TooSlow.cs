using System;
using Lime;

namespace Match
{
	/// <summary>
	/// The "out of time" notice shown before a level is lost; the music paused for it plays
	/// again when it closes.
	/// </summary>
	public class TooSlow : LimitsOut
	{
		private readonly Tuple<string, PlayParameters> pausedMusic;

		public TooSlow(Tuple<string, PlayParameters> pausedMusic)
			: base("Shell/TooSlow")
		{
			this.pausedMusic = pausedMusic;
		}

		public override void Close(string animation)
		{
			// The music comes back before the closing handlers run, so the music they start wins.
			The.SoundManager.ResumeMusic(pausedMusic);
			base.Close(animation);
		}
	}
}
