// Stand-in for Lime.Task and Lime.TaskList (Lime engine): coroutines over IEnumerator<object>,
// advanced once a frame. A task may yield null (next frame), a number (wait that many seconds),
// another IEnumerator<object> (run it to its end), a Task (wait for it), a WaitPredicate, or a
// Node (wait while its animation runs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public class WaitPredicate
	{
		public float TotalTime;
		readonly Func<float, bool> predicate;

		public WaitPredicate(Func<bool> predicate) { this.predicate = t => predicate(); }
		public WaitPredicate(Func<float, bool> predicate) { this.predicate = predicate; }

		public virtual bool Evaluate() => predicate(TotalTime);
	}

	public class Task : IDisposable
	{
		[ThreadStatic]
		static Task current;

		public static Task Current => current;

		readonly Stack<IEnumerator<object>> stack = new Stack<IEnumerator<object>>();
		float waitTime;
		WaitPredicate waitPredicate;
		Task waitTask;
		Node waitNode;

		public object Tag;
		public float Delta { get; private set; }
		public bool Completed => stack.Count == 0;
		public bool Watching;
		public event Action Stopped;

		public Task(IEnumerator<object> e, object tag = null)
		{
			Tag = tag;
			stack.Push(e);
		}

		public void Advance(float delta)
		{
			if (Completed)
				return;
			Delta = delta;
			if (waitTime > 0) {
				waitTime -= delta;
				if (waitTime > 0)
					return;
				Delta = -waitTime;
				waitTime = 0;
			}
			if (waitPredicate != null) {
				waitPredicate.TotalTime += delta;
				if (waitPredicate.Evaluate())
					return;
				waitPredicate = null;
			}
			if (waitTask != null) {
				if (!waitTask.Completed)
					return;
				waitTask = null;
			}
			if (waitNode != null) {
				if (waitNode.IsRunning)
					return;
				waitNode = null;
			}
			var saved = current;
			current = this;
			try {
				while (stack.Count > 0) {
					var e = stack.Peek();
					var more = e.MoveNext();
					if (disposedInStep)
						break;
					if (!more) {
						stack.Pop();
						e.Dispose();
						if (stack.Count == 0)
							Stopped?.Invoke();
						continue;
					}
					if (Handle(e.Current))
						continue;
					break;
				}
			} finally {
				current = saved;
				if (disposedInStep) {
					disposedInStep = false;
					Dispose();
				}
			}
		}

		// True when the yielded value asks to go on at once (a nested enumerator was pushed).
		bool Handle(object value)
		{
			switch (value) {
				case null:
					return false;
				case IEnumerator<object> nested:
					stack.Push(nested);
					return true;
				case IEnumerable<object> sequence:
					stack.Push(sequence.GetEnumerator());
					return true;
				case Task task:
					waitTask = task;
					return false;
				case WaitPredicate predicate:
					waitPredicate = predicate;
					return false;
				case Node node:
					waitNode = node;
					return false;
				case int i:
					waitTime = i;
					return false;
				case float f:
					waitTime = f;
					return false;
				case double d:
					waitTime = (float)d;
					return false;
				default:
					return false;
			}
		}

		// A task disposed during its own step ends when that step returns.
		bool disposedInStep;

		public void Dispose()
		{
			if (current == this) {
				disposedInStep = true;
				return;
			}
			while (stack.Count > 0)
				stack.Pop().Dispose();
			waitPredicate = null;
			waitTask = null;
			waitNode = null;
		}

		public override string ToString() => Tag == null ? "Task" : "Task " + Tag;

		public static WaitPredicate WaitWhile(Func<bool> predicate) => new WaitPredicate(predicate);
		public static WaitPredicate WaitWhile(Func<float, bool> predicate) => new WaitPredicate(predicate);

		public static IEnumerator<object> Delay(float time, Action action)
		{
			yield return time;
			action();
		}

		/// <summary>Waits while the predicate holds, then runs the action.</summary>
		public static IEnumerator<object> Delay(Func<bool> waitWhile, Action action)
		{
			while (waitWhile())
				yield return null;
			action();
		}

		public static IEnumerator<object> Repeat(Func<bool> f)
		{
			while (f())
				yield return null;
		}

		public static IEnumerator<object> Sequence(params IEnumerator<object>[] sequence)
		{
			foreach (var e in sequence)
				yield return e;
		}

		public static IEnumerator<object> ExecuteAsync(Action action)
		{
			var t = System.Threading.Tasks.Task.Run(action);
			while (!t.IsCompleted)
				yield return null;
			if (t.Exception != null)
				throw t.Exception.InnerException;
		}

		/// <summary>Time goes from 0 to 1 over timePeriod seconds, as values yielded once a frame.</summary>
		public static IEnumerable<float> LinearMotion(float timePeriod, float from, float to)
		{
			for (float t = 0; t < timePeriod; t += Current.Delta)
				yield return Mathf.Lerp(t / timePeriod, from, to);
			yield return to;
		}

		public static IEnumerable<float> SinMotion(float timePeriod, float from, float to)
		{
			for (float t = 0; t < timePeriod; t += Current.Delta)
				yield return Mathf.Lerp(Mathf.Sin(t / timePeriod * Mathf.HalfPi), from, to);
			yield return to;
		}

		public static IEnumerable<float> SinMotion(float timePeriod) => SinMotion(timePeriod, 0, 1);

		public static IEnumerable<float> SqrtMotion(float timePeriod, float from, float to)
		{
			for (float t = 0; t < timePeriod; t += Current.Delta)
				yield return Mathf.Lerp(Mathf.Sqrt(t / timePeriod), from, to);
			yield return to;
		}

		public static IEnumerable<Vector2> LinearMotion(float timePeriod, Vector2 from, Vector2 to)
		{
			foreach (var t in LinearMotion(timePeriod, 0, 1))
				yield return Vector2.Lerp(t, from, to);
		}
	}

	public class TaskList : IEnumerable<Task>
	{
		readonly List<Task> tasks = new List<Task>();
		public Node Owner { get; private set; }

		public TaskList(Node owner = null) { Owner = owner; }

		public int Count => tasks.Count;

		public Task Add(IEnumerator<object> e, object tag = null)
		{
			var task = new Task(e, tag);
			tasks.Add(task);
			return task;
		}

		public Task Add(Func<IEnumerator<object>> f, object tag = null) => Add(f(), tag);

		public Task Add(Task task)
		{
			tasks.Add(task);
			return task;
		}

		public void Stop()
		{
			foreach (var t in tasks.ToArray())
				t.Dispose();
			tasks.Clear();
		}

		public void Stop(Predicate<Task> match)
		{
			foreach (var t in tasks.Where(t => match(t)).ToArray()) {
				t.Dispose();
				tasks.Remove(t);
			}
		}

		public void StopByTag(object tag) => Stop(t => Equals(t.Tag, tag));

		public bool AnyTagged(object tag) => tasks.Any(t => Equals(t.Tag, tag) && !t.Completed);

		public bool Remove(Task task) => tasks.Remove(task);

		public void Clear() => Stop();

		public void Update(float delta)
		{
			foreach (var t in tasks.ToArray()) {
				if (!tasks.Contains(t))
					continue;
				t.Advance(delta);
				if (t.Completed)
					tasks.Remove(t);
			}
		}

		public IEnumerator<Task> GetEnumerator() => tasks.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => tasks.GetEnumerator();
	}
}
