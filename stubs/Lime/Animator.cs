// Stand-in for Lime's animators (Lime engine): keyframes of one property of a node, applied by
// time (30 frames a second) through reflection; string keys on "Trigger" run markers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lime
{
	public enum KeyFunction
	{
		Linear,
		Steep,
		Spline,
		ClosedSpline,
	}

	public interface IKeyframe
	{
		int Frame { get; set; }
		object Value { get; set; }
		KeyFunction Function { get; set; }
		IKeyframe Clone();
	}

	public class Keyframe<T> : IKeyframe
	{
		public int Frame { get; set; }
		public T Value;
		public KeyFunction Function { get; set; }

		public Keyframe() { }
		public Keyframe(int frame, T value, KeyFunction function = KeyFunction.Linear) { Frame = frame; Value = value; Function = function; }

		object IKeyframe.Value { get => Value; set => Value = (T)value; }
		public IKeyframe Clone() => (IKeyframe)MemberwiseClone();
	}

	public interface IKeyframeList : IEnumerable<IKeyframe>
	{
		int Count { get; }
		IKeyframe this[int index] { get; }
		void Add(IKeyframe key);
		void Add(int frame, object value, KeyFunction function = KeyFunction.Linear);
		void AddOrdered(int frame, object value, KeyFunction function = KeyFunction.Linear);
		bool Remove(IKeyframe key);
		void Clear();
	}

	/// <summary>The keys of an Animator&lt;T&gt;; seen untyped through IAnimator.Keys (a view),
	/// so LINQ on this list sees only Keyframe&lt;T&gt;.</summary>
	public class TypedKeyframeList<T> : List<Keyframe<T>>
	{
		// Both IEnumerable<Keyframe<T>> and IEnumerable<IKeyframe> fit LINQ's First, so the
		// typed one is given here.
		public Keyframe<T> First(Func<Keyframe<T>, bool> predicate) => System.Linq.Enumerable.First(this, predicate);

		public void Add(int frame, T value, KeyFunction function = KeyFunction.Linear) => Add(new Keyframe<T>(frame, value, function));

		public void AddOrdered(int frame, T value, KeyFunction function = KeyFunction.Linear)
		{
			var key = new Keyframe<T>(frame, value, function);
			var i = FindIndex(k => k.Frame >= frame);
			if (i < 0)
				Add(key);
			else if (this[i].Frame == frame)
				this[i] = key;
			else
				Insert(i, key);
		}

		// As Lime's keyframe list, it is also an IList<IKeyframe> (code clears the keys through it).
		internal class View : IKeyframeList, IList<IKeyframe>
		{
			readonly TypedKeyframeList<T> list;
			public View(TypedKeyframeList<T> list) { this.list = list; }
			public int Count => list.Count;
			public IKeyframe this[int index] => list[index];
			IKeyframe IList<IKeyframe>.this[int index] { get => list[index]; set => list[index] = (Keyframe<T>)value; }
			public bool IsReadOnly => false;
			public int IndexOf(IKeyframe key) => list.IndexOf(key as Keyframe<T>);
			public void Insert(int index, IKeyframe key) => list.Insert(index, (Keyframe<T>)key);
			public void RemoveAt(int index) => list.RemoveAt(index);
			public bool Contains(IKeyframe key) => list.Contains(key as Keyframe<T>);
			public void CopyTo(IKeyframe[] array, int index) { foreach (var k in list) array[index++] = k; }
			public void Add(IKeyframe key) => list.Add((Keyframe<T>)key);
			public void Add(int frame, object value, KeyFunction function = KeyFunction.Linear) => list.Add(frame, (T)value, function);
			public void AddOrdered(int frame, object value, KeyFunction function = KeyFunction.Linear) => list.AddOrdered(frame, (T)value, function);
			public bool Remove(IKeyframe key) => list.Remove((Keyframe<T>)key);
			public void Clear() => list.Clear();
			public IEnumerator<IKeyframe> GetEnumerator() => list.Cast<IKeyframe>().GetEnumerator();
			IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
		}
	}

	public interface IAnimator
	{
		string TargetPropertyPath { get; set; }
		string AnimationId { get; set; }
		IKeyframeList Keys { get; }
		Node Owner { get; set; }
		void Apply(double time);
		void ResetCache();
		IAnimator Clone();
	}

	public class Animator<T> : IAnimator
	{
		public string TargetPropertyPath { get; set; }
		public string AnimationId { get; set; }
		public Node Owner { get; set; }
		public TypedKeyframeList<T> Keys { get; private set; } = new TypedKeyframeList<T>();
		IKeyframeList IAnimator.Keys => new TypedKeyframeList<T>.View(Keys);
		public List<Keyframe<T>> ReadonlyKeys => Keys;

		public void Clear() => Keys.Clear();

		/// <summary>The value at the time, as Apply would set it; default with no keys.</summary>
		public T CalcValue(double time)
		{
			if (Keys.Count == 0)
				return default(T);
			var frame = time * Animation.FramesPerSecond;
			for (int i = 0; i < Keys.Count; i++) {
				if (frame <= Keys[i].Frame) {
					if (i == 0 || Keys[i - 1].Function == KeyFunction.Steep)
						return i == 0 ? Keys[0].Value : Keys[i - 1].Value;
					var a = Keys[i - 1];
					return Interpolate((float)((frame - a.Frame) / (Keys[i].Frame - a.Frame)), a.Value, Keys[i].Value);
				}
			}
			return Keys[Keys.Count - 1].Value;
		}

		public void ResetCache() { }

		public IAnimator Clone()
		{
			var c = (Animator<T>)MemberwiseClone();
			c.Owner = null;
			c.Keys = new TypedKeyframeList<T>();
			foreach (var k in Keys)
				c.Keys.Add((Keyframe<T>)k.Clone());
			return c;
		}

		public void Apply(double time)
		{
			if (Keys.Count == 0 || Owner == null || TargetPropertyPath == null)
				return;
			SetProperty(CalcValue(time));
		}

		protected virtual T Interpolate(float t, T a, T b) => t < 1 ? a : b;

		void SetProperty(T value)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
			var type = Owner.GetType();
			var p = type.GetProperty(TargetPropertyPath, flags);
			if (p != null && p.CanWrite && p.PropertyType.IsAssignableFrom(typeof(T))) {
				p.SetValue(Owner, value);
				return;
			}
			var f = type.GetField(TargetPropertyPath, flags);
			if (f != null && f.FieldType.IsAssignableFrom(typeof(T)))
				f.SetValue(Owner, value);
		}
	}

	public class Vector2Animator : Animator<Vector2>
	{
		/// <summary>
		/// Spline and ClosedSpline keys are interpolated in a straight line here, unlike Lime,
		/// which moves them along a Catmull-Rom curve.
		/// </summary>
		protected override Vector2 Interpolate(float t, Vector2 a, Vector2 b) => Vector2.Lerp(t, a, b);
	}

	public class NumericAnimator : Animator<float>
	{
		protected override float Interpolate(float t, float a, float b) => Mathf.Lerp(t, a, b);
	}

	public class Color4Animator : Animator<Color4>
	{
		protected override Color4 Interpolate(float t, Color4 a, Color4 b) => Color4.Lerp(t, a, b);
	}

	public class AnimatorCollection : IEnumerable<IAnimator>
	{
		readonly Node owner;
		readonly List<IAnimator> list = new List<IAnimator>();

		public AnimatorCollection(Node owner) { this.owner = owner; }

		public int Count => list.Count;

		/// <summary>An animator the missing art would hold is made blank, for the property's type.</summary>
		public IAnimator this[string propertyPath] {
			get {
				if (TryFind(propertyPath, out var a))
					return a;
				a = CreateFor(propertyPath);
				Add(a);
				return a;
			}
		}

		/// <summary>The property's animator in the named animation, made blank when the art has none.</summary>
		public IAnimator this[string propertyPath, string animationId] {
			get {
				var a = list.FirstOrDefault(x => x.TargetPropertyPath == propertyPath && x.AnimationId == animationId);
				if (a != null)
					return a;
				a = CreateFor(propertyPath);
				a.AnimationId = animationId;
				Add(a);
				return a;
			}
		}

		IAnimator CreateFor(string propertyPath)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
			var type = owner.GetType();
			var valueType = type.GetProperty(propertyPath, flags)?.PropertyType ?? type.GetField(propertyPath, flags)?.FieldType ?? typeof(string);
			IAnimator a;
			if (valueType == typeof(Vector2))
				a = new Vector2Animator();
			else if (valueType == typeof(float))
				a = new NumericAnimator();
			else if (valueType == typeof(Color4))
				a = new Color4Animator();
			else
				a = (IAnimator)Activator.CreateInstance(typeof(Animator<>).MakeGenericType(valueType));
			a.TargetPropertyPath = propertyPath;
			return a;
		}

		public void Add(IAnimator animator)
		{
			animator.Owner = owner;
			list.Add(animator);
		}

		public bool Remove(IAnimator animator) => list.Remove(animator);

		public bool Remove(string propertyPath)
		{
			return list.RemoveAll(a => a.TargetPropertyPath == propertyPath) > 0;
		}

		public void Clear() => list.Clear();

		public bool TryFind(string propertyPath, out IAnimator animator, string animationId = null)
		{
			animator = list.FirstOrDefault(a => a.TargetPropertyPath == propertyPath && a.AnimationId == animationId);
			return animator != null;
		}

		public bool TryFind<T>(string propertyPath, out Animator<T> animator, string animationId = null)
		{
			animator = list.OfType<Animator<T>>().FirstOrDefault(a => a.TargetPropertyPath == propertyPath && a.AnimationId == animationId);
			return animator != null;
		}

		public void Apply(double time, string animationId = null)
		{
			foreach (var a in list)
				if (a.AnimationId == animationId)
					a.Apply(time);
		}

		/// <summary>Runs the markers named by the "Trigger" keys on the frame.</summary>
		public void InvokeTriggers(int frame, string animationId = null)
		{
			foreach (var a in list.OfType<Animator<string>>())
				if (a.TargetPropertyPath == "Trigger" && a.AnimationId == animationId)
					foreach (var k in a.Keys)
						if (k.Frame == frame && !string.IsNullOrEmpty(k.Value))
							owner.RunAnimation(k.Value, animationId);
		}

		internal AnimatorCollection Clone(Node newOwner)
		{
			var c = new AnimatorCollection(newOwner);
			foreach (var a in list)
				c.Add(a.Clone());
			return c;
		}

		public List<IAnimator>.Enumerator GetEnumerator() => list.GetEnumerator();
		IEnumerator<IAnimator> IEnumerable<IAnimator>.GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}
}
