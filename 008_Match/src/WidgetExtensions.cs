/*
 * Extension helpers for Lime nodes and widgets: lookup, reordering, text fitting, marker-based
 * animation control, texture processing, screenshots, debug overlays and on-screen fitting. Most
 * methods stand alone. The debug overlay methods share a tag string and a refresh delegate kept in
 * the overlay's UserData, so the remove call can unsubscribe exactly what the add call subscribed.
 * Blend2DToAnimationTask and Blend3DToAnimationTask are coroutines that capture current and target
 * states, then interpolate between them frame by frame. CalcAABBConsideringChildren feeds the
 * downscale methods, which toggle visibility to choose which widgets count toward the bounds.
 */
using System;
using Lime;
using System.Linq;
using System.Collections.Generic;

namespace Match
{
	public static class WidgetExtensions
	{
		/// <summary>
		/// Marks the overlay and the pivot dot so RemoveDebugVisualization can find them among the
		/// descendants.
		/// </summary>
		const string debugVisualizationTag = "debug_visualization";

		public static TType As<TType>(this Widget obj) where TType : class
		{
			return obj as TType;
		}

		/// <summary>
		/// Returns the on-screen extent before rotation: a 100x50 widget at scale (2, 0.5) gives
		/// 200x25.
		/// </summary>
		public static Vector2 CalcActualSize(this Widget widget)
		{
			return widget.Size * widget.Scale;
		}

		public static void SetTextAndMinify(this IText iText, string text)
		{
			iText.Text = text;
			iText.Minify();
		}

		public static void Minify(this IText iText)
		{
			iText.OverflowMode = TextOverflowMode.Minify;
		}

		public static void FitTextIfItOverflows(this SimpleText field, float maxWidth, float minFontHeight)
		{
			// Only shrinks the font when the measured width exceeds maxWidth; text that already
			// fits keeps its font height.
			if (field.MeasureText().Width > maxWidth)
				field.FitTextInsideWidgetArea(minFontHeight);
		}

		public static Node RunAnimationAndReturn(this Node node, string animation)
		{
			node.RunAnimation(animation);
			return node;
		}

		public static void AddDebugVisualization(this Widget widget)
		{
			// Translucent overlay with the widget's full size, centred on the widget, showing its
			// bounds.
			var img = new Image
			{
				Size = widget.Size,
				Color = new Color4(255, 255, 255, 127),
				Pivot = Vector2.Half,
				Tag = debugVisualizationTag,
				Layer = 21
			};
			img.AddToNode(widget);
			img.CenterOnParent();

			// Red 7x7 dot placed at Size * Pivot, which is the pivot point in the widget's local
			// space.
			var dot = new Image
			{
				Size = Vector2.One * 7f,
				Color = Color4.Red,
				Pivot = Vector2.Half,
				Position = widget.Size * widget.Pivot,
				Tag = debugVisualizationTag,
				Layer = 21
			};
			dot.PushToNode(widget);

			// The same delegate instance is stored in the overlay's UserData and subscribed to
			// OrientationChanged, because unsubscribing needs that exact instance.
			System.Action refreshCall = () => RefreshDebugVisualization(widget);
			img.UserData = refreshCall;
			The.Application.OrientationChanged += refreshCall;
		}

		public static void RemoveDebugVisualization(this Widget widget)
		{
			// Searches all descendants, not only direct children, for the tagged overlay and dot.
			var debugVisualizationWidgets = widget.Descendants.OfType<Widget>().Where(w => w.Tag == debugVisualizationTag).ToList();
			// Only the overlay carries UserData, so the first non-null value is the refresh
			// delegate; if none is found the unsubscribe gets null.
			var refreshCall = debugVisualizationWidgets.Select(dw => dw.UserData).FirstOrDefault(ud => ud != null) as Action;
			The.Application.OrientationChanged -= refreshCall;
			foreach (var w in debugVisualizationWidgets)
				w.UnlinkAndDispose();
		}

		static void RefreshDebugVisualization(Widget widget)
		{
			// Removing first unsubscribes the old delegate, so re-adding leaves one subscription
			// and one overlay.
			widget.RemoveDebugVisualization();
			widget.AddDebugVisualization();
		}

		public static bool IsMouseInWidgetSpace(this Widget widget)
		{
			// The test uses local coordinates, so the area runs from (0,0) to Size and ignores
			// rotation and scale applied above the widget.
			return new Rectangle(Vector2.Zero, widget.Size).Contains(widget.LocalMousePosition());
		}

		public static Widget AddDebugWidget(this Widget widget, Vector2 pos, Color4? color = null, Vector2? size = null)
		{
			// Defaults to a 20x20 red marker centred on pos in the widget's local space.
			var w = new Image {
				Size = size ?? Vector2.One * 20.0f,
				Color = color ?? Color4.Red,
				Pivot = Vector2.Half,
				Position = pos,
				Layer = 21
			};
			w.PushToNode(widget);
			return w;
		}

		public static string GetGoodNodeName(this Node n)
		{
			// Recursion stops at null or The.World, so paths begin with "/" directly under the
			// world.
			if (n == null || n == The.World)
				return "";

			// Each level is named by the first available of asset bundle file name, Tag, Id, or
			// "[index]" in its parent. A node with Id "Play" under a parent tagged "menu" below
			// the world yields "/menu/Play".
			var abc = n.Components.Get<Node.AssetBundlePathComponent>();
			if (abc != null)
				return n.Parent.GetGoodNodeName() + "/" + System.IO.Path.GetFileName(abc.ToString());
			if (!string.IsNullOrEmpty(n.Tag))
				return n.Parent.GetGoodNodeName() + "/" + n.Tag;
			if (!string.IsNullOrEmpty(n.Id))
				return n.Parent.GetGoodNodeName() + "/" + n.Id;
			if (n.Parent != null)
				return n.Parent.GetGoodNodeName() + "/[" + n.Parent.Nodes.IndexOf(n) + "]";

			return "";
		}

		public static Button Button(this Node node, string id)
		{
			return node.Find<Button>(id);
		}

		public static Lime.Image Image(this Node node, string id)
		{
			return node.Find<Lime.Image>(id);
		}

		public static void InterpolateBetweenMarkers(this Node node, string start, string end, float value)
		{
			var sm = node.Markers.Find(start);
			var em = node.Markers.Find(end);
			// value is the interpolation amount: 0 lands on the start marker's time, 1 on the end
			// marker's time.
			node.AnimationTime = Mathf.Lerp(value, (float)sm.Time, (float)em.Time);
		}

		public static void SetAnimationTime(this Widget widget, string markerFrom, string markerTo, float value, float maxValue)
		{
			double from = widget.Markers.Find(markerFrom).Time;
			double to = widget.Markers.Find(markerTo).Time;
			// Maps value in [0, maxValue] linearly onto the marker span. Markers at 1.0 s and 2.0
			// s with value 3 and maxValue 4 give 1.75 s.
			widget.AnimationTime = from + value / maxValue * (to - from);
		}

		public static bool SwitchAnimation(this Node node, string animation)
		{
			// Restarts only when a different animation is requested; the result reports whether
			// RunAnimation was called.
			if (node.CurrentAnimation != animation)
			{
				node.RunAnimation(animation);
				return true;
			}
			return false;
		}

		public static bool IsAnimationBeforeMarker(this Node node, string markerId)
		{
			var marker = node.Markers.Find(markerId);
			// The complement of HasAnimationPassedMarker: the marker's own frame counts as passed.
			return node.AnimationFrame < marker.Frame;
		}

		public static bool HasAnimationPassedMarker(this Node node, string markerId)
		{
			var marker = node.Markers.Find(markerId);
			return node.AnimationFrame >= marker.Frame;
		}

		/// <summary>
		/// Returns the seconds until the animation would stop, 0 when already stopped, or
		/// Double.MaxValue when it would loop or no stopping marker follows.
		/// </summary>
		public static double EstimateRunTime(this Node node)
		{
			if (node.IsStopped)
				return 0;

			// Markers are checked in collection order; the first marker at or after the current
			// time that is not Play decides the result.
			foreach (var m in node.Markers)
			{
				if (m.Time >= node.AnimationTime)
				{
					if (m.Action == MarkerAction.Jump)
						return System.Double.MaxValue;

					if (m.Action != MarkerAction.Play)
					{
						// For a Frame the remaining time is divided by AnimationSpeed: a marker at
						// 2.0 s, current time 0.5 s and speed 2 give 0.75 s.
						var duration = m.Time - node.AnimationTime;
						if (node is Frame)
							duration /= ((Frame)node).AnimationSpeed;
						return duration;
					}
				}
			}

			return System.Double.MaxValue;
		}

		public static void InsertAfter(this Node widget, Node target)
		{
			// Unlinking before reading the target's index matters when both share a parent: if the
			// moved node sat before the target, removal shifts the target's index down by one.
			widget.Unlink();
			var parent = target.Parent;
			parent.Nodes.Insert(parent.Nodes.IndexOf(target) + 1, widget);
		}

		public static void InsertBefore(this Node widget, Node target)
		{
			widget.Unlink();
			var parent = target.Parent;
			parent.Nodes.Insert(parent.Nodes.IndexOf(target), widget);
		}

		/// <summary>
		/// Depth-first pre-order walk: each matching child is yielded before its subtree, and id
		/// null matches every node of type T.
		/// </summary>
		public static IEnumerable<T> DescendantsOf<T>(this Node root, string id = null) where T : Node
		{
			foreach (var child in root.Nodes) {
				if (child is T) {
					var widget = (T)child;
					if (id == null || widget.Id == id)
						yield return widget;
				}

				if (child.Nodes.Count > 0)
					foreach (var d in DescendantsOf<T>(child, id))
						yield return d;
			}
		}

		public static Node DeepCloneFastInPlace(this Node node)
		{
			// The clone is inserted right after the original in the same parent; the node needs a
			// parent.
			var clone = node.Clone();
			var parent = node.Parent;
			parent.Nodes.Insert(parent.Nodes.IndexOf(node) + 1, clone);
			return clone;
		}

		public static void SafeClicked(this Node root, string btnName, System.Action clicked)
		{
			// Silently does nothing when the name is not found or the node is not a Widget.
			var widget = root.TryFindNode(btnName) as Widget;
			if (widget != null)
				widget.Clicked = clicked;
		}

		public static void SafeEnabled(this Node root, string btnName, bool value)
		{
			var button = root.TryFindNode(btnName) as Button;
			if (button != null)
				button.Enabled = value;
		}

		public static void RescaleToFitWidth(this Widget textWidget, float heightScaleFactor = .5f)
		{
			var oldWidth = textWidget.Width;
			// The width is widened before measuring so the current width does not constrain the
			// measured text.
			textWidget.Width = 9999;
			var textWidth = (textWidget as IText).MeasureText().Size.X;
			// Text wider than the old width is squeezed by scale. With old width 100, text width
			// 200 and the default factor 0.5, Width becomes 220 and Scale becomes (0.5, 0.75).
			if (textWidth > oldWidth) {
				textWidget.Width = textWidth + 20;
				var ratio = oldWidth / textWidth;
				var heightScale = Mathf.Lerp(heightScaleFactor, 1, ratio);
				textWidget.Scale = new Vector2(ratio, heightScale);
			} else {
				// Text that fits keeps its original width and scale.
				textWidget.Width = oldWidth;
			}
		}

		public static Widget FindSafe(this Node root, params string[] path)
		{
			if (root == null || path.Length == 0)
				return null;

			// Each segment is searched beneath the previous match, so path ("a", "b") finds "b"
			// inside "a"; any missing segment gives null.
			foreach (var n in path)
			{
				root = root.TryFindNode(n);
				if (root == null)
					return null;
			}

			return root.AsWidget;
		}

		public static void ProcessTextures(this Node root, TextureManager textureManager)
		{
			// The default manager is skipped, so the tree is not walked at all.
			if (textureManager == TextureManager.Default)
				return;

			ProcessTexturesRecursive(root, textureManager);
		}

		static void ProcessTexturesRecursive(this Node root, TextureManager textureManager)
		{
			ProcessTexturesIgnoreChildren(root, textureManager);

			foreach (var node in root.Nodes)
				ProcessTexturesRecursive(node, textureManager);
		}

		/// <summary>
		/// Covers textures set directly on images, nine-grids and distortion meshes, plus every key
		/// of any ITexture animator on the node.
		/// </summary>
		static void ProcessTexturesIgnoreChildren(this Node node, TextureManager textureManager)
		{
			var image = node as Image;
			if (image != null)
				textureManager.ProcessTexture(image.Texture);

			var nineGrid = node as NineGrid;
			if (nineGrid != null)
				textureManager.ProcessTexture(nineGrid.Texture);

			var distortionMesh = node as DistortionMesh;
			if (distortionMesh != null)
				textureManager.ProcessTexture(distortionMesh.Texture);

			var textures = node.Animators.OfType<Animator<ITexture>>().SelectMany(a => a.Keys);
			foreach (var key in textures)
				textureManager.ProcessTexture(key.Value);
		}

		public static Vector2 CalcCenterInSpaceOf(this Widget widget, Widget container)
		{
			// Transforms the local centre (half the size) through the widget-to-container
			// transform, giving the centre in the container's coordinates.
			return widget.CalcTransitionToSpaceOf(container).TransformVector(widget.Size * .5f);
		}

		public static bool IsDescendantOf(this Node self, Node ancestor)
		{
			// Starts from the parent, so a node is not reported as a descendant of itself.
			for (var p = self.Parent; p != null; p = p.Parent)
				if (p == ancestor)
					return true;

			return false;
		}

		public static System.Collections.Generic.IEnumerator<object> GetSnapshot(this Widget widget, int width, int height, Widget root, Action<Image> action)
		{
			if (width <= 0)
				throw new ArgumentOutOfRangeException ("width <= 0");
			if (height <= 0)
				throw new ArgumentOutOfRangeException ("height <= 0");

			var texture = new RenderTexture(width, height, RenderTextureFormat.RGBA8);
			var renderChain = new RenderChain();
			widget.RenderChainBuilder.AddToRenderChain(renderChain);
			// The presenter renders the widget's render chain into the texture during root's
			// post-presentation; the coroutine waits until it reports Complete.
			var presenter = new ScreenShotPresenter(widget, texture, renderChain);
			root.CompoundPostPresenter.Add(presenter);
			yield return Task.WaitWhile(() => !presenter.Complete);
		
			// The snapshot image is width by height and reuses the widget's Id with "_snapshot"
			// appended, or a fixed name when the Id is blank.
			var img = new Image(texture) { Width = width, Height = height };
			if (!StringExtensions.IsNullOrWhiteSpace(widget.Id))
				img.Id = widget.Id + "_snapshot";
			else
				img.Id = "unnamed_widget_snapshot";

			action?.Invoke(img);
		}

		public static void GetBitmap(this Widget widget, Widget root, Action<Bitmap> action)
		{
			// Returns at once; the bitmap is delivered later through action by the presenter
			// attached to root.
			var presenter = new GetBitmapPresenter(widget, action);
			root.CompoundPostPresenter.Add(presenter);
		}

		public static void MoveToForeground(this Node node)
		{
			var parent = node.Parent;
			if (parent != null) {
				node.Unlink();
				// Moves the node to index 0 of its parent's Nodes; a node without a parent is left
				// untouched.
				parent.Nodes.Insert(0, node);
			}
		}

		public static void UnlinkSafe(this Node node)
		{
			node.Unlink();
			// The stack is copied with ToList so entries can be removed while iterating; only
			// descendants of the node are removed, not the node itself.
			foreach (var wn in WidgetInput.InputScopeStack.ToList())
				if (node.Descendants.Contains(wn))
					WidgetInput.InputScopeStack.Remove(wn);
		}

		public static System.Collections.Generic.IEnumerator<object> BlendToAnimationTask(this Node node, Animation animation, string markerId, double time = .1, bool requiredPlay = false, params Node[] ignoredNodes)
		{
			var n3d = node as Node3D;
			// Node3D roots use key interpolation from animators; every other node uses the
			// capture, apply and capture approach of Blend2DToAnimationTask.
			yield return n3d != null 
				? Blend3DToAnimationTask(n3d, animation, markerId, time, requiredPlay, ignoredNodes)
				: Blend2DToAnimationTask(node, animation, markerId, time, requiredPlay, ignoredNodes);
		}

		static System.Collections.Generic.IEnumerator<object> Blend2DToAnimationTask(Node node, Animation animation, string markerId, double time = .1, bool requiredPlay = false, params Node[] ignoredNodes)
		{
			// Matched by exact type, so subclasses of these particle types are not excluded.
			var ignoredNodeTypes = new List<Type>() { typeof(ParticleEmitter), typeof(ParticlesMagnet), typeof(ParticleModifier), };
			var bonesCurrentState = new List<Tuple<Bone, Vector2, float>>();
			var boneWantedState = new List<Tuple<Bone, Vector2, float>>();
			var pointCurrentState = new List<Tuple<DistortionMeshPoint, Vector2, Color4>>();
			var pointWantedState = new List<Tuple<DistortionMeshPoint, Vector2, Color4>>();
			var widgetCurrentState = new List<Tuple<Widget, Vector2, Vector2, Vector2, float, Color4>>();
			var widgetWantedState = new List<Tuple<Widget, Vector2, Vector2, Vector2, float, Color4>>();
			var modelNodeCurrentState = new List<Tuple<Node3D, Vector3, Vector3, Quaternion>>();
			var modelNodeWantedState = new List<Tuple<Node3D, Vector3, Vector3, Quaternion>>();
			bool isBonesInNode = false;

			var nodes = node.Descendants.ToList();
			foreach (var n in ignoredNodes)
				nodes.Remove(n);
			for (int i = nodes.Count - 1; i >= 0; i--)
				if (ignoredNodeTypes.Any(nodeType => nodes[i].GetType() == nodeType))
					nodes.RemoveAt(i);

			// Classifies each node once: Widget first, then DistortionMeshPoint, Bone, Node3D;
			// other node types are not blended. Rotations are wrapped to 0..360 so
			// interpolateAngle can choose the short way.
			Action<List<Tuple<Widget, Vector2, Vector2, Vector2, float, Color4>>, List<Tuple<DistortionMeshPoint, Vector2, Color4>>, List<Tuple<Bone, Vector2, float>>, List<Tuple<Node3D, Vector3, Vector3, Quaternion>>> captureState = (ws, ps, bs, ms) =>
			{
				foreach (var cs in nodes) {
					var bw = cs as Widget;
					var by = cs as DistortionMeshPoint;
					var d = cs as Bone;
					var cc = cs as Node3D;
					if (bw != null) {
						ws.Add(new Tuple<Widget, Vector2, Vector2, Vector2, float, Color4>(bw, bw.Position, bw.Scale, bw.Size, Mathf.Wrap360(bw.Rotation), bw.Color));
					} else if (by != null) {
						ps.Add(new Tuple<DistortionMeshPoint, Vector2, Color4>(by, by.Position, by.Color));
					} else if (d != null) {
						isBonesInNode = true;
						bs.Add(new Tuple<Bone, Vector2, float>(d, d.Position, Mathf.Wrap360(d.Rotation)));
					} else if (cc != null) {
						ms.Add(new Tuple<Node3D, Vector3, Vector3, Quaternion>(cc, cc.Position, cc.Scale, cc.Rotation));
					}
				}
			};
			// Current and wanted lists are filled from the same nodes list in the same order, so
			// index i in each pair refers to the same node.
			captureState(widgetCurrentState, pointCurrentState, bonesCurrentState, modelNodeCurrentState);

			// Target state is obtained by resetting times, jumping the animation to the marker and
			// applying it immediately, then capturing again.
			nodes.ForEach(d => d.AnimationTime = 0);
			nodes.ForEach(d => d.IsRunning = false);
			animation.Run(markerId);
			if (isBonesInNode)
				BonesHack(node);
			node.ApplyAnimationImmediately(animation);

			captureState(widgetWantedState, pointWantedState, boneWantedState, modelNodeWantedState);

			// Times are reset and nodes stopped again so the running animation does not fight the
			// interpolated values during the blend.
			nodes.ForEach(d => d.AnimationTime = 0);
			nodes.ForEach(d => d.IsRunning = false);
			node.IsRunning = false;

			var animators = new List<Tuple<Node, List<IAnimator>>>();
			try {
				// The five blended animators are detached for the duration of the blend so they
				// cannot overwrite the interpolated values; the finally block reattaches them.
				foreach (var n in nodes)
				{
					var nodeDefinedAnimators = new List<IAnimator>();
					IAnimator animator;

					if (n.Animators.TryFind("Position", out animator))
						nodeDefinedAnimators.Add(animator);
					if (n.Animators.TryFind("Scale", out animator))
						nodeDefinedAnimators.Add(animator);
					if (n.Animators.TryFind("Size", out animator))
						nodeDefinedAnimators.Add(animator);
					if (n.Animators.TryFind("Rotation", out animator))
						nodeDefinedAnimators.Add(animator);
					if (n.Animators.TryFind("Color", out animator))
						nodeDefinedAnimators.Add(animator);

					animators.Add(new Tuple<Node, List<IAnimator>>(n, nodeDefinedAnimators));
					nodeDefinedAnimators.ForEach(a => n.Animators.Remove(a));
				}

				// Takes the shorter arc: from 350 to 10, l is -340, becomes 20, so t=1 yields 370,
				// which is 10 degrees.
				Func<float, float, float, float> interpolateAngle = (v1, v2, t) => {
					var l = v2 - v1;
					if (Mathf.Abs(l) > 180)
						l = Mathf.Sign(l) * (Mathf.Abs(l) - 360);
					return v1 + l * t;
				};

				// Each value t from Task.SinMotion drives one blend step; yield null hands control
				// back between steps.
				foreach (var t in Task.SinMotion((float)time))
				{
					for (int i = 0; i < widgetCurrentState.Count; i++)
					{
						var caw = widgetCurrentState[i];
						var waw = widgetWantedState[i];
						var aw = caw.Item1;
						aw.Position = Vector2.Lerp(t, caw.Item2, waw.Item2);
						aw.Scale = Vector2.Lerp(t, caw.Item3, waw.Item3);
						aw.Size = Vector2.Lerp(t, caw.Item4, waw.Item4);
						aw.Rotation = interpolateAngle(caw.Item5, waw.Item5, t);
						aw.Color = Color4.Lerp(t, caw.Item6, waw.Item6);
					}
					for (int i = 0; i < pointCurrentState.Count; i++)
					{
						var cap = pointCurrentState[i];
						var wap = pointWantedState[i];
						var ap = cap.Item1;
						ap.Position = Vector2.Lerp(t, cap.Item2, wap.Item2);
						ap.Color = Color4.Lerp(t, cap.Item3, wap.Item3);
					}
					for (int i = 0; i < bonesCurrentState.Count; i++)
					{
						var cab = bonesCurrentState[i];
						var wab = boneWantedState[i];
						var ab = cab.Item1;
						ab.Position = Vector2.Lerp(t, cab.Item2, wab.Item2);
						ab.Rotation = interpolateAngle(cab.Item3, wab.Item3, t);
					}
					for (int i = 0; i < modelNodeCurrentState.Count; i++)
					{
						var cac = modelNodeCurrentState[i];
						var wac = modelNodeWantedState[i];
						var ac = cac.Item1;
						ac.Position = Vector3.Lerp(t, cac.Item2, wac.Item2);
						ac.Scale = Vector3.Lerp(t, cac.Item3, wac.Item3);
						ac.Rotation = Quaternion.Slerp(cac.Item4, wac.Item4, t);
					}
					if (isBonesInNode)
						BonesHack(node);
					yield return null;
				}
			} finally {
				// Runs even if the coroutine is disposed early, so detached animators are always
				// restored.
				foreach (var a in animators)
					a.Item2.ForEach(animator => a.Item1.Animators.Add(animator));
			}

			// When requiredPlay is set, playback starts from the marker once the blend ends.
			if (requiredPlay)
				animation.Run(markerId);
		}

		/// <summary>
		/// Returns the animator's value at frame, or null when it has no keys. Frames past the last
		/// key hold the last value, frames before the first key take the first value, and an exact
		/// key hits its own index for both searches.
		/// </summary>
		static T? InterpolateAnimator<T>(Animator<T> animator, int frame, Func<T, T, float, T> interpolator) where T: struct
		{
			var keys = animator.ReadonlyKeys;
			var keyBefore = animator.ReadonlyKeys.FindLastIndex(k => k.Frame <= frame);
			var keyAfter = animator.ReadonlyKeys.FindIndex(k => k.Frame >= frame);

			if (keyBefore == -1 && keyAfter == -1)
				return null;
			if (keyAfter == -1 || keyBefore == keyAfter)
				return keys[keyBefore].Value;
			if (keyBefore == -1)
				return keys[keyAfter].Value;

			var kb = keys[keyBefore];
			var ka = keys[keyAfter];
			// Linear factor between surrounding keys: keys at frames 0 and 10 with frame 4 give
			// 0.4.
			return interpolator(kb.Value, ka.Value, (float)(frame - kb.Frame) / (ka.Frame - kb.Frame));
		}

		static System.Collections.Generic.IEnumerator<object> Blend3DToAnimationTask(Node3D node, Animation animation, string markerId, double time = .1, bool requiredPlay = false, params Node[] ignoredNodes)
		{
			// Skinned meshes (submeshes with bones) are left out; the root is prepended so it
			// blends too.
			var items = node.Descendants.OfType<Node3D>()
				.Where(i => !(i is Mesh3D) || ((Mesh3D)i).Submeshes.All(sm => sm.Bones.Count == 0))
				.ToList();
			items.Insert(0, node);

			var srcPositions = items.Select(i => i.Position).ToList();
			var srcRotations = items.Select(i => i.Rotation).ToList();
			var srcScales = items.Select(i => i.Scale).ToList();

			// Targets are read from this animation's animators at the marker frame rather than by
			// running the animation.
			var targetFrame = animation.Markers[markerId].Frame;

			var dstPositions = items
				.Select(i => i.Animators["Position", animation.Id] as Animator<Vector3>)
				.Select(a => InterpolateAnimator(a, targetFrame, (v0, v1, t) => Vector3.Lerp(t, v0, v1))).ToList();
			var dstRotations = items
				.Select(i => i.Animators["Rotation", animation.Id] as Animator<Quaternion>)
				.Select(a => InterpolateAnimator(a, targetFrame, (v0, v1, t) => Quaternion.Slerp(v0, v1, t))).ToList();
			var dstScales = items
				.Select(i => i.Animators["Scale", animation.Id] as Animator<Vector3>)
				.Select(a => InterpolateAnimator(a, targetFrame, (v0, v1, t) => Vector3.Lerp(t, v0, v1))).ToList();

			animation.IsRunning = false;

			double timeInterval = 0;
			while (timeInterval <= time)
			{
				// Sine easing: progress 0.5 gives t about 0.71, so motion starts fast and slows
				// near the target.
				var t = Mathf.Sin((float)(timeInterval / time) * Mathf.HalfPi);

				for (int i = 0; i < items.Count; i++)
				{
					var item = items[i];
					var srcPosition = srcPositions[i];
					var srcRotation = srcRotations[i];
					var srcScale = srcScales[i];
					var dstPosition = dstPositions[i];
					var dstRotation = dstRotations[i];
					var dstScale = dstScales[i];

					// Properties without an animated target value keep their current value.
					if (dstPosition != null)
						item.Position = Vector3.Lerp(t, srcPosition, dstPosition.Value);
					if (dstRotation != null)
						item.Rotation = Quaternion.Slerp(srcRotation, dstRotation.Value, t);
					if (dstScale != null)
						item.Scale = Vector3.Lerp(t, srcScale, dstScale.Value);
				}

				// Elapsed time grows by the frame delta, so the loop lasts about time seconds
				// whatever the frame rate.
				timeInterval += Task.Current.Delta;
				yield return null;
			}

			if (requiredPlay)
				animation.Run(markerId);
		}

		public static void ApplyAnimationImmediately(this Node node, Animation animation = null, bool recursively = true)
		{
			// Recursive calls pass no animation, so every descendant uses its own DefaultAnimation
			// at its own time.
			var anim = animation ?? node.DefaultAnimation;

			// The node itself only has triggers invoked; property values are applied to its
			// children.
			node.Animators.InvokeTriggers(anim.Frame);

			foreach (var cs in node.Nodes)
			{
				cs.Animators.InvokeTriggers(anim.Frame, anim.Id);
				cs.Animators.Apply(anim.Time, anim.Id);

				if (recursively)
					ApplyAnimationImmediately(cs, recursively: recursively);
			}
		}

		public static void BonesHack(this Node node)
		{
			// Four zero-delta updates, so animation time does not advance; Blend2DToAnimationTask
			// calls this whenever bones were captured.
			for (int i = 0; i < 4; i++)
				node.Update(0.0f);
		}

		public static IEnumerable<Node> SelectAll(this Node node, bool recursively = true)
		{
			// Pre-order: each child comes before its subtree; recursively false yields only direct
			// children.
			foreach (var child in node.Nodes)
			{
				yield return child;

				if (recursively)
					foreach (var c in SelectAll(child, recursively))
						yield return c;
			}
		}

		static void DownscaleIfOutOfScreen(this Widget widget)
		{
			var aabb = widget.CalcAABBConsideringChildren();
			// Each side's ratio compares how far the bounds reach from the widget's position with
			// the distance to that screen edge; near-zero distances give 0 to avoid dividing by
			// zero. With X 100 and bounds left -50, left is 1.5 and Scale shrinks by 1/1.5.
			var left = Mathf.Abs(0 - widget.X) < 1e-6 ? 0 : (aabb.Left - widget.X) / (0 - widget.X);
			var top = Mathf.Abs(0 - widget.Y) < 1e-6 ? 0 : (aabb.Top - widget.Y) / (0 - widget.Y);
			var right = Mathf.Abs(The.World.Width - widget.X) < 1e-6 ? 0 : (aabb.Right - widget.X) / (The.World.Width - widget.X);
			var bottom = Mathf.Abs(The.World.Height - widget.Y) < 1e-6 ? 0 : (aabb.Bottom - widget.Y) / (The.World.Height - widget.Y);
			var ratio = Mathf.Max(left, Mathf.Max(top, Mathf.Max(right, bottom)));
			if (ratio > 1)
				widget.Scale *= 1f / ratio;
		}

		public static void DownscaleIfOutOfScreenInclusive(this Widget widget, params Widget[] includingWidgets)
		{
			// Hides every descendant, shows the included widgets, their ancestors up to widget and
			// their subtrees as they were, measures, then restores all original visibility.
			// Included widgets must be descendants, or the dictionary lookups throw.
			var visibilities = new System.Collections.Generic.Dictionary<Widget, bool>();
			foreach (var w in widget.Descendants.OfType<Widget>())
			{
				visibilities[w] = w.Visible;
				w.Visible = false;
			}
			foreach (var biw in includingWidgets)
			{
				biw.Visible = true;
				for (Widget p = biw; p != widget && p != null; p = p.ParentWidget)
					p.Visible = true;

				foreach (var w in biw.Descendants.OfType<Widget>())
					w.Visible = visibilities[w];
			}
			widget.DownscaleIfOutOfScreen();
			foreach (var w in widget.Descendants.OfType<Widget>())
				w.Visible = visibilities[w];
		}

		public static void DownscaleIfOutOfScreenExclusive(this Widget widget, params Widget[] excludingWidgets)
		{
			// Only the excluded widgets are hidden during measurement, and their prior visibility
			// is restored afterwards.
			var visibilities = new System.Collections.Generic.Dictionary<Widget, bool>();
			foreach (var ew in excludingWidgets)
			{
				visibilities[ew] = ew.Visible;
				ew.Visible = false;
			}
			widget.DownscaleIfOutOfScreen();
			foreach (var ew in excludingWidgets)
				ew.Visible = visibilities[ew];
		}

		public static Rectangle CalcAABBConsideringChildren(this Widget widget)
		{
			// Left greater than Right marks the rectangle empty, so the first included point
			// becomes both edges.
			var r = new Rectangle(1f, 1f, -1f, -1f);
			r = CalcAABBConsideringChildrenHelper(widget, Matrix32.Identity, r);
			return r;
		}

		static Rectangle CalcAABBConsideringChildrenHelper(Widget widget, Matrix32 transform, Rectangle extent)
		{
			// Check if we have to calculate our rectangle/points
			if (widget is Image || widget is SimpleText || widget is DistortionMesh || widget is NineGrid || widget is RichText || widget is Movie) {
				// Only these drawable widget types add their own corners; other widgets contribute
				// only through visible children.
				extent = IncludePoint(extent, transform.TransformVector(widget.Size * new Vector2(0, 0)));
				extent = IncludePoint(extent, transform.TransformVector(widget.Size * new Vector2(0, 1)));
				extent = IncludePoint(extent, transform.TransformVector(widget.Size * new Vector2(1, 1)));
				extent = IncludePoint(extent, transform.TransformVector(widget.Size * new Vector2(1, 0)));
			}

			foreach (var child in widget.Nodes) {
				var w = child as Widget;
				if (w != null && w.Visible) {
					// Invisible children and their whole subtrees are skipped; child transforms
					// compose onto the parent's.
					extent = CalcAABBConsideringChildrenHelper(w, w.CalcLocalToParentTransform() * transform, extent);
				}
			}
			return extent;
		}

		private static Rectangle IncludePoint(Rectangle sender, Vector2 point)
		{
			var result = sender;
			// The empty marker is checked on each axis separately, replacing both edges with the
			// point.
			if (result.Left > result.Right) {
				result.Left = point.X;
				result.Right = point.X;
			} else if (point.X < result.Left) {
				result.Left = point.X;
			} else if (point.X > result.Right) {
				result.Right = point.X;
			}
			if (result.Top > result.Bottom) {
				result.Top = point.Y;
				result.Bottom = point.Y;
			} else if (point.Y < result.Top) {
				result.Top = point.Y;
			} else if (point.Y > result.Bottom) {
				result.Bottom = point.Y;
			}

			return result;
		}

		static public Keyframe<T> GetKeyframe<T>(this Node node, string propertyName, string markerName)
		{
			// The marker is looked up on the parent's markers, and First throws when no key sits
			// exactly on the marker's frame.
			var frame = node.Parent.Markers.Find(markerName).Frame;
			return (node.Animators[propertyName] as Animator<T>).Keys.First(k => k.Frame == frame);
		}

		static public Keyframe<T> GetKeyframe<T>(this Node node, Animator<T> animator, string markerName)
		{
			var frame = node.Parent.Markers.Find(markerName).Frame;
			return animator.Keys.First(k => k.Frame == frame);
		}
	}
}
