/*
 * Estimates pointer velocity from position samples taken within the last 0.15 seconds of
 * wall-clock time. The result is the displacement from the oldest to the newest kept sample,
 * divided by the seconds between them.
 */
using System;
using System.Linq;
using Lime;

namespace Match
{
	class VelocityMeter
	{
		struct Sample
		{
			public Vector2 Position;
			public DateTime Time;
		}
		const float MeasureTimeInterval = 0.15f;

		private readonly System.Collections.Generic.List<Sample> samples = new System.Collections.Generic.List<Sample>();

		public void AddSample(Vector2 position)
		{
			samples.Add(new Sample { Position = position, Time = DateTime.Now });
			// Old samples are pruned only when a new one is added, so stale samples remain if
			// sampling stops.
			samples.RemoveAll(s => (DateTime.Now - s.Time).TotalSeconds > MeasureTimeInterval);
		}

		public Vector2 CalcVelocity()
		{
			if (samples.Count < 2) {
				return Vector2.Zero;
			}
			var first = samples.First();
			var last = samples.Last();
			var timeSpan = (float)(last.Time - first.Time).TotalSeconds;
			// When both samples share a timestamp, the raw displacement is returned instead of
			// dividing by zero.
			if (timeSpan < float.Epsilon) {
				return last.Position - first.Position;
			}
			return (last.Position - first.Position) / timeSpan;
		}
	}
}
