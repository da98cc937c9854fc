// Stand-in for Lime's animations and markers (Lime engine): an animation runs by frames
// (30 a second) from a marker until a Stop marker; with no markers (no art) a run stops at
// the next update.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public enum MarkerAction
	{
		Play,
		Stop,
		Jump,
		Destroy,
	}

	public class Marker
	{
		public string Id;
		public int Frame;
		public MarkerAction Action;
		public string JumpTo;
		public Action CustomAction;

		public Marker() { }

		public Marker(string id, int frame, MarkerAction action, string jumpTo = null)
		{
			Id = id;
			Frame = frame;
			Action = action;
			JumpTo = jumpTo;
		}

		public double Time => Frame / (double)Animation.FramesPerSecond;

		public Marker Clone() => (Marker)MemberwiseClone();

		public override string ToString() => string.Format("{0} {1} {2}", Id, Frame, Action);
	}

	public class MarkerList : IList<Marker>
	{
		readonly List<Marker> list = new List<Marker>();

		public int Count => list.Count;
		public bool IsReadOnly => false;
		public Marker this[int index] { get => list[index]; set => list[index] = value; }
		public Marker this[string id] => Find(id);

		public Marker TryFind(string id) => list.FirstOrDefault(m => m.Id == id);

		public Marker Find(string id)
		{
			// A marker the missing art would hold is made blank, one frame after the last one, so
			// that a run from the start reaches it.
			var m = TryFind(id);
			if (m == null)
				Add(m = new Marker(id, list.Count == 0 ? 1 : list.Max(x => x.Frame) + 1, MarkerAction.Play));
			return m;
		}

		public Marker GetByFrame(int frame) => list.FirstOrDefault(m => m.Frame == frame);

		public void Add(Marker marker) => list.Add(marker);

		public void AddOrdered(Marker marker)
		{
			var i = list.FindIndex(m => m.Frame > marker.Frame);
			if (i < 0)
				list.Add(marker);
			else
				list.Insert(i, marker);
		}

		public void Insert(int index, Marker marker) => list.Insert(index, marker);
		public bool Remove(Marker marker) => list.Remove(marker);
		public void RemoveAt(int index) => list.RemoveAt(index);
		public void Clear() => list.Clear();
		public int IndexOf(Marker marker) => list.IndexOf(marker);
		public bool Contains(Marker marker) => list.Contains(marker);
		public void CopyTo(Marker[] array, int index) => list.CopyTo(array, index);
		public IEnumerator<Marker> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();

		internal MarkerList Clone()
		{
			var c = new MarkerList();
			foreach (var m in list)
				c.Add(m.Clone());
			return c;
		}
	}

	public class Animation
	{
		public const int FramesPerSecond = 30;

		public string Id;
		public Node Owner { get; internal set; }
		public MarkerList Markers { get; private set; } = new MarkerList();
		public bool IsRunning;
		public string RunningMarkerId;
		public double Time;
		public event Action Stopped;

		public int Frame {
			get => (int)Math.Floor(Time * FramesPerSecond + 1e-6);
			set => Time = value / (double)FramesPerSecond;
		}

		/// <summary>Runs from the marker through the animation engine; a marker that is not there
		/// (the art is missing) runs an empty animation that stops at the next update.</summary>
		public bool Run(string markerId = null)
		{
			if (markerId != null && DefaultAnimationEngine.Instance.TryRunAnimation(this, markerId))
				return true;
			Start(markerId, 0);
			return true;
		}

		public bool TryRun(string markerId) => DefaultAnimationEngine.Instance.TryRunAnimation(this, markerId);

		public void Start(string markerId, double time)
		{
			RunningMarkerId = markerId;
			Time = time;
			IsRunning = true;
		}

		internal void Advance(float delta)
		{
			if (!IsRunning)
				return;
			var from = Frame;
			var last = Markers.Count == 0 ? from : Markers.Max(m => m.Frame);
			Time += delta;
			var to = Frame;
			if (Owner != null)
				foreach (var child in Owner.Nodes) {
					child.Animators.Apply(Time, Id);
					for (int f = from + 1; f <= to; f++)
						child.Animators.InvokeTriggers(f, Id);
				}
			foreach (var m in Markers.Where(m => m.Frame > from && m.Frame <= to).OrderBy(m => m.Frame).ToList()) {
				m.CustomAction?.Invoke();
				if (m.Action == MarkerAction.Stop) {
					Time = m.Time;
					Stop();
					return;
				}
				if (m.Action == MarkerAction.Jump && m.JumpTo != null) {
					var target = Markers.TryFind(m.JumpTo);
					if (target != null) {
						Time = target.Time;
						return;
					}
				}
				if (m.Action == MarkerAction.Destroy) {
					Stop();
					Owner?.UnlinkAndDispose();
					return;
				}
			}
			// An update of no time (one that only applies the keys) ends no run.
			if (to >= last && delta > 0)
				Stop();
		}

		void Stop()
		{
			IsRunning = false;
			Stopped?.Invoke();
			if (Owner != null && Owner.DefaultAnimation == this)
				Owner.RaiseAnimationStopped();
		}

		internal Animation Clone(Node owner)
		{
			var a = (Animation)MemberwiseClone();
			a.Owner = owner;
			a.Stopped = null;
			a.Markers = Markers.Clone();
			return a;
		}
	}

	public class AnimationCollection : IEnumerable<Animation>
	{
		readonly Node owner;
		readonly List<Animation> list = new List<Animation>();

		public AnimationCollection(Node owner) { this.owner = owner; }

		public Animation Default {
			get {
				var a = list.FirstOrDefault(x => x.Id == null);
				if (a == null)
					list.Add(a = new Animation { Owner = owner });
				return a;
			}
		}

		public int Count => list.Count;

		public Animation Find(string id)
		{
			if (id == null)
				return Default;
			var a = list.FirstOrDefault(x => x.Id == id);
			if (a == null)
				list.Add(a = new Animation { Id = id, Owner = owner });
			return a;
		}

		public bool TryFind(string id, out Animation animation)
		{
			animation = list.FirstOrDefault(x => x.Id == id);
			return animation != null;
		}

		public void Add(Animation a) { a.Owner = owner; list.Add(a); }

		internal void Advance(float delta)
		{
			foreach (var a in list.ToArray())
				a.Advance(delta);
		}

		internal AnimationCollection Clone(Node newOwner)
		{
			var c = new AnimationCollection(newOwner);
			foreach (var a in list)
				c.list.Add(a.Clone(newOwner));
			return c;
		}

		public IEnumerator<Animation> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}
}
