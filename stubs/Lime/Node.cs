// Stand-in for Lime.Node and its children list (Lime engine): a headless scene tree.
// A scene that is missing loads as a blank Frame, and Find of a child that is not there
// gives a blank node of that name (added to the tree), so the game can run without its art.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public delegate void UpdateHandler(float delta);

	public class Node : IDisposable
	{
		public string Id;
		public Node Parent { get; internal set; }
		public NodeList Nodes { get; private set; }
		public object UserData;
		public string Tag;
		public string ContentsPath;
		public int Layer;
		public bool HitTestTarget;
		public bool IsSkipUpdate;
		public TaskList Tasks { get; private set; }
		public TaskList LateTasks { get; private set; }
		public AnimationCollection Animations { get; private set; }
		public AnimatorCollection Animators { get; private set; }
		public NodeComponentCollection Components { get; private set; }

		/// <summary>Marks a node loaded from a scene file with that file's path in the bundle.</summary>
		public class AssetBundlePathComponent : NodeComponent
		{
			public string Path;
			public override string ToString() => Path;
		}
		public float AnimationSpeed = 1;
		public Action AnimationStopped;
		public event UpdateHandler Updating;
		public event UpdateHandler Updated;

		public Node()
		{
			Nodes = new NodeList(this);
			Tasks = new TaskList(this);
			LateTasks = new TaskList(this);
			Animations = new AnimationCollection(this);
			Animators = new AnimatorCollection(this);
			Components = new NodeComponentCollection(this);
		}

		public Widget AsWidget => this as Widget;
		public Widget ParentWidget => Parent as Widget;
		public Node FirstChild => Nodes.Count > 0 ? Nodes[0] : null;
		public Node NextSibling { get { if (Parent == null) return null; var i = Parent.Nodes.IndexOf(this); return i + 1 < Parent.Nodes.Count ? Parent.Nodes[i + 1] : null; } }

		public Animation DefaultAnimation => Animations.Default;
		public MarkerList Markers => DefaultAnimation.Markers;
		public bool IsRunning { get => DefaultAnimation.IsRunning; set => DefaultAnimation.IsRunning = value; }
		public bool IsStopped { get => !IsRunning; set => IsRunning = !value; }
		public string CurrentAnimation { get => DefaultAnimation.RunningMarkerId; set => DefaultAnimation.RunningMarkerId = value; }
		public int AnimationFrame { get => DefaultAnimation.Frame; set => DefaultAnimation.Frame = value; }
		public double AnimationTime { get => DefaultAnimation.Time; set => DefaultAnimation.Time = value; }

		internal void RaiseAnimationStopped() => AnimationStopped?.Invoke();

		/// <summary>Runs the animation from the marker; a marker that is not there (no art) runs an
		/// empty animation that stops at the next update. Running the default animation drops the
		/// handlers of AnimationStopped, as Lime does: each waits for the run it was added after.</summary>
		public bool RunAnimation(string markerId, string animationId = null)
		{
			if (animationId == null)
				AnimationStopped = null;
			return Animations.Find(animationId).Run(markerId);
		}

		/// <summary>Runs the animation from the marker (a blank one where the art is missing); the
		/// handlers of AnimationStopped are dropped only when a run starts.</summary>
		public bool TryRunAnimation(string markerId, string animationId = null)
		{
			if (!Animations.Find(animationId).TryRun(markerId))
				return false;
			if (animationId == null)
				AnimationStopped = null;
			return true;
		}

		public IEnumerable<Node> Descendants
		{
			get {
				foreach (var n in Nodes) {
					yield return n;
					foreach (var d in n.Descendants)
						yield return d;
				}
			}
		}

		public IEnumerable<T> DescendantsOf<T>() where T : Node => Descendants.OfType<T>();

		public IEnumerable<Node> Ancestors { get { for (var p = Parent; p != null; p = p.Parent) yield return p; } }

		public bool DescendantOf(Node node) => Ancestors.Contains(node);
		public bool IsDescendantOf(Node node) => DescendantOf(node);
		public bool SameOrDescendantOf(Node node) => this == node || DescendantOf(node);

		public Node GetRoot() { var n = this; while (n.Parent != null) n = n.Parent; return n; }

		/// <summary>Path is ids split by '/', each looked up among the descendants; a leading '@' or '>' looks the id up among all descendants.</summary>
		public Node TryFindNode(string path) => TryFind<Node>(path);

		Node LookUp(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			if (path[0] == '@' || path[0] == '>') {
				var id = path.Substring(1);
				return Nodes.FirstOrDefault(n => n.Id == id) ?? Descendants.FirstOrDefault(n => n.Id == id);
			}
			Node node = this;
			foreach (var part in path.Split('/')) {
				node = node.FindById(part);
				if (node == null)
					return null;
			}
			return node;
		}

		/// <summary>The first node of that id among the descendants, breadth first, as Lime looks
		/// up each id of a path.</summary>
		Node FindById(string id)
		{
			var queue = new Queue<Node>(Nodes);
			while (queue.Count > 0) {
				var n = queue.Dequeue();
				if (n.Id == id)
					return n;
				foreach (var child in n.Nodes)
					queue.Enqueue(child);
			}
			return null;
		}

		public T TryFind<T>(string path) where T : Node
		{
			return LookUp(path) as T;
		}

		public T TryFind<T>(string format, params object[] args) where T : Node => TryFind<T>(string.Format(format, args));

		public bool TryFind<T>(string path, out T node) where T : Node
		{
			node = TryFind<T>(path);
			return node != null;
		}

		public Node Find(string path) => Find<Node>(path);

		/// <summary>A child that is not there (the art is missing) is made as a blank T of that name.</summary>
		public T Find<T>(string path) where T : Node
		{
			var found = LookUp(path);
			if (found is T t)
				return t;
			if (found is BlankFrame placeholder && placeholder.Parent != null) {
				// A blank made for an untyped lookup gives way to a blank of the asked type.
				var typed = CreateBlank<T>();
				typed.Id = placeholder.Id;
				// It keeps what the code set on the placeholder: click handler, text, visibility.
				if (typed is Widget typedWidget) {
					typedWidget.Clicked = placeholder.Clicked;
					typedWidget.Text = placeholder.Text;
					typedWidget.Visible = placeholder.Visible;
					typedWidget.Enabled = placeholder.Enabled;
				}
				var owner = placeholder.Parent;
				var index = owner.Nodes.IndexOf(placeholder);
				foreach (var child in placeholder.Nodes.ToList())
					typed.Nodes.Add(child);
				placeholder.Unlink();
				owner.Nodes.Insert(index, typed);
				(typed as Widget)?.PlaceBlank();
				return typed;
			}
			if (found != null)
				throw new InvalidCastException(string.Format("'{0}' in '{1}' is not a {2}", path, Id, typeof(T).Name));
			var id = path.TrimStart('@', '>');
			var parent = this;
			var slash = id.LastIndexOf('/');
			if (slash >= 0) {
				parent = Find<Node>(id.Substring(0, slash));
				id = id.Substring(slash + 1);
			}
			var blank = CreateBlank<T>();
			blank.Id = id;
			parent.Nodes.Add(blank);
			(blank as Widget)?.PlaceBlank();
			return blank;
		}

		internal static T CreateBlank<T>() where T : Node
		{
			if (typeof(T).IsAbstract || typeof(T) == typeof(Node) || typeof(T) == typeof(Widget))
				return (T)(Node)new BlankFrame();
			return Activator.CreateInstance<T>();
		}

		public Node this[string path] => Find<Node>(path);

		public Node FindNode(string path) => Find<Node>(path);

		/// <summary>The ids from the root down to this node, joined by '/'.</summary>
		public string CalcNodePath()
		{
			var ids = new List<string>();
			for (var n = this; n != null; n = n.Parent)
				ids.Add(n.Id ?? "");
			ids.Reverse();
			return string.Join("/", ids);
		}

		public void AddNode(Node node) => Nodes.Add(node);

		/// <summary>Puts this node into the sibling's parent, just before it.</summary>
		public void InsertBefore(Node sibling)
		{
			Unlink();
			sibling.Parent.Nodes.Insert(sibling.Parent.Nodes.IndexOf(sibling), this);
		}
		public void PushNode(Node node) => Nodes.Insert(0, node);
		public void AddToNode(Node node) => node.Nodes.Add(this);
		public void PushToNode(Node node) => node.Nodes.Insert(0, this);

		public void Unlink()
		{
			Parent?.Nodes.Remove(this);
		}

		public void UnlinkAndDispose()
		{
			Unlink();
			Dispose();
		}

		public virtual void Dispose()
		{
			Tasks.Stop();
			LateTasks.Stop();
			foreach (var n in Nodes.ToList())
				n.Dispose();
		}

		public virtual Node Clone()
		{
			var clone = (Node)MemberwiseClone();
			clone.Parent = null;
			clone.AnimationStopped = null;
			clone.Updating = null;
			clone.Updated = null;
			clone.Tasks = new TaskList(clone);
			clone.LateTasks = new TaskList(clone);
			clone.Animations = Animations.Clone(clone);
			clone.Animators = Animators.Clone(clone);
			clone.Components = Components.Clone(clone);
			clone.Nodes = new NodeList(clone);
			foreach (var n in Nodes)
				clone.Nodes.Add(n.Clone());
			return clone;
		}

		public T Clone<T>() where T : Node => (T)Clone();

		public virtual void Update(float delta)
		{
			if (IsSkipUpdate)
				return;
			delta *= AnimationSpeed;
			Updating?.Invoke(delta);
			Tasks.Update(delta);
			Animations.Advance(delta);
			foreach (var n in Nodes.ToArray())
				if (n.Parent == this)
					n.Update(delta);
			LateTasks.Update(delta);
			Updated?.Invoke(delta);
		}

		public override string ToString() => string.Format("{0} '{1}'", GetType().Name, Id);

		// Scene loading
		/// <summary>May hand over the instance itself (and return true) instead of a load.</summary>
		public delegate bool SceneLoadingDelegate(string path, ref Node instance, bool external);
		public delegate void SceneLoadedDelegate(string path, Node instance, bool external);
		public static System.Threading.ThreadLocal<SceneLoadingDelegate> SceneLoading = new System.Threading.ThreadLocal<SceneLoadingDelegate>();
		public static System.Threading.ThreadLocal<SceneLoadedDelegate> SceneLoaded = new System.Threading.ThreadLocal<SceneLoadedDelegate>();

		public static readonly string[] SceneFileExtensions = { ".tan", ".scene" };

		/// <summary>The path with the scene extension under which the asset bundle holds it, or null.</summary>
		public static string ResolveScenePath(string path)
		{
			if (AssetBundle.Current.FileExists(path))
				return path;
			foreach (var ext in SceneFileExtensions)
				if (AssetBundle.Current.FileExists(path + ext))
					return path + ext;
			return null;
		}

		/// <summary>The stand-in can't read the engine's scene files: a scene file in the asset bundle
		/// is a placeholder read by SceneFile, and a scene that is missing loads as a blank Frame
		/// named after the path. The loading hooks run only for a scene whose file is in the asset
		/// bundle.</summary>
		public static Node CreateFromAssetBundle(string path, Node instance = null, object persistence = null)
		{
			var exists = ResolveScenePath(path) != null;
			var loading = exists ? SceneLoading.Value : null;
			if (loading != null) {
				var given = instance;
				foreach (SceneLoadingDelegate d in loading.GetInvocationList())
					if (d(path, ref given, false) && given != null)
						return given;
			}
			var file = exists ? ResolveScenePath(path) : null;
			if (file != null && AssetBundle.Current.FileExists(file))
				using (var stream = AssetBundle.Current.OpenFile(file))
					instance = SceneFile.Load(stream, instance);
			instance = instance ?? new BlankFrame();
			instance.Id = instance.Id ?? System.IO.Path.GetFileNameWithoutExtension(path);
			instance.ContentsPath = path;
			if (exists)
				SceneLoaded.Value?.Invoke(path, instance, false);
			return instance;
		}
	}

	public class NodeList : IList<Node>
	{
		readonly Node owner;
		readonly List<Node> list = new List<Node>();

		public NodeList(Node owner) { this.owner = owner; }

		public int Count => list.Count;
		public bool IsReadOnly => false;

		public Node this[int index] {
			get => list[index];
			set { RemoveAt(index); Insert(index, value); }
		}

		public void Add(Node node)
		{
			Detach(node);
			node.Parent = owner;
			list.Add(node);
		}

		public void AddRange(IEnumerable<Node> nodes)
		{
			foreach (var n in nodes.ToList())
				Add(n);
		}

		public void Insert(int index, Node node)
		{
			Detach(node);
			node.Parent = owner;
			list.Insert(Math.Min(index, list.Count), node);
		}

		void Detach(Node node)
		{
			if (node.Parent != null)
				node.Parent.Nodes.Remove(node);
		}

		public bool Remove(Node node)
		{
			if (!list.Remove(node))
				return false;
			node.Parent = null;
			return true;
		}

		public void RemoveAt(int index) => Remove(list[index]);

		public void Clear()
		{
			foreach (var n in list)
				n.Parent = null;
			list.Clear();
		}

		public Node TryFind(string id) => list.FirstOrDefault(n => n.Id == id);
		public int IndexOf(Node node) => list.IndexOf(node);
		public bool Contains(Node node) => list.Contains(node);
		public void CopyTo(Node[] array, int index) => list.CopyTo(array, index);
		public Enumerator GetEnumerator() => new Enumerator(this);
		IEnumerator<Node> IEnumerable<Node>.GetEnumerator() => GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		/// <summary>A walk from the first child to each one's next sibling, as the engine walks: a
		/// child unlinked on the way has no next sibling, so the walk ends there.</summary>
		public struct Enumerator : IEnumerator<Node>
		{
			readonly NodeList nodes;
			Node current;
			int index;

			internal Enumerator(NodeList nodes)
			{
				this.nodes = nodes;
				current = null;
				index = -1;
			}

			public Node Current => current;
			object IEnumerator.Current => current;

			public bool MoveNext()
			{
				if (index >= 0) {
					if (current == null || current.Parent != nodes.owner) {
						current = null;
						return false;
					}
					// The walked child's place, where the list changed before it.
					if (index >= nodes.list.Count || nodes.list[index] != current)
						index = nodes.list.IndexOf(current);
				}
				index++;
				current = index < nodes.list.Count ? nodes.list[index] : null;
				return current != null;
			}

			public void Reset()
			{
				current = null;
				index = -1;
			}

			public void Dispose() { }
		}
	}

	/// <summary>Base of the typed scene wrappers: holds the wrapped node.</summary>
	public class ParsedNode
	{
		public Node Node { get; set; }
	}

	public class ShadowEffectComponent : NodeComponent
	{
		public Color4 Color = Color4.Black;
		public Vector2 Offset;
	}

	public class NodeComponent : Component
	{
		public Node Owner { get; internal set; }
		public virtual NodeComponent Clone() => (NodeComponent)MemberwiseClone();
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class NodeComponentDontSerializeAttribute : Attribute
	{
	}

	public class NodeComponentCollection : IEnumerable<NodeComponent>
	{
		readonly Node owner;
		readonly List<NodeComponent> list = new List<NodeComponent>();

		public NodeComponentCollection(Node owner) { this.owner = owner; }

		public void Add(NodeComponent c) { c.Owner = owner; list.Add(c); }
		public bool Remove(NodeComponent c) => list.Remove(c);
		public T Get<T>() where T : NodeComponent => list.OfType<T>().FirstOrDefault();
		public T GetOrAdd<T>() where T : NodeComponent, new() { var c = Get<T>(); if (c == null) Add(c = new T()); return c; }
		public bool Contains<T>() where T : NodeComponent => Get<T>() != null;

		internal NodeComponentCollection Clone(Node newOwner)
		{
			var c = new NodeComponentCollection(newOwner);
			foreach (var item in list)
				c.Add(item.Clone());
			return c;
		}

		public IEnumerator<NodeComponent> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}
}
