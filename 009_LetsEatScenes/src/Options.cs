/*
 * Wraps a node tree loaded from the options scene so code can reach its three volume sliders and
 * their named animations through typed members. The non-generic class loads the scene once into a
 * static frame, and its default constructor clones that frame. The generic base does the real
 * work: it stores the node, finds each slider child by name, and wraps it. Each RunAnimation
 * method starts the animation of that name and returns the node, so calls can be chained.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{	
		public class Options : Options<Frame>
		{
			/// <summary>
			/// Built once per process; constructors clone it, so each instance owns a separate node
			/// tree instead of sharing this one.
			/// </summary>
			public static readonly Frame FrameCache = new Frame ("Shell/Options.scene");
			public Options() : base(FrameCache.Clone<Node>()) {}
			public Options(Node node) : base(node) {}
			/// <summary>
			/// Hides the base Clone so callers holding an Options get an Options back rather than
			/// Options&lt;Frame&gt;.
			/// </summary>
			public new Options Clone() { return new Options(It.Clone<Node>()); }
		}
	
		public class Options<T> : ParsedNode where T : Node
		{
			/// <summary>
			/// Casting through object lets the compiler accept a Node-to-T conversion; it throws
			/// InvalidCastException if the stored node is not a T.
			/// </summary>
			public T It { get { return (T)(object)Node; } }
			/// <summary>
			/// The generic default constructor borrows the non-generic class's cached frame, so any
			/// T must match that scene's root type.
			/// </summary>
			public Options() : this(Options.FrameCache.Clone<Node>()) { }
			public Options(Node node)
			{
				Node = node;
				// Child wrappers are built once here and are readonly, so they stay bound to this
				// tree's children.
				_Sound_Slider = new Sound_Slider(Node.Find<Node>("@Sound_Slider"));
				_Music_Slider = new Music_Slider(Node.Find<Node>("@Music_Slider"));
				_Voice_Slider = new Voice_Slider(Node.Find<Node>("@Voice_Slider"));
			}

			/// <summary>
			/// Copies the node tree and looks the sliders up again in the copy, so the clone's
			/// wrappers point at its own children.
			/// </summary>
			public Options<T> Clone() { return new Options<T>(It.Clone<Node>()); }
			public readonly Sound_Slider _Sound_Slider;
			public readonly Music_Slider _Music_Slider;
			public readonly Voice_Slider _Voice_Slider;
			public T RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (T)(object)Node;
			}
			
			public T RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (T)(object)Node;
			}

			public class Sound_Slider : ParsedNode
			{
				public Slider It { get { return (Slider)(object)Node; } }
				public Sound_Slider(Node node)
				{
					Node = node;
				}

				public Sound_Slider Clone() { return new Sound_Slider(It.Clone<Node>()); }
				/// <summary>
				/// Each slider wrapper has the same two animation calls; they return the slider
				/// itself.
				/// </summary>
				public Slider RunAnimationNormalMin()
				{
					Node.RunAnimation("NormalMin");
					return (Slider)(object)Node;
				}
				
				public Slider RunAnimationNormalMax()
				{
					Node.RunAnimation("NormalMax");
					return (Slider)(object)Node;
				}
				
			}
			public class Music_Slider : ParsedNode
			{
				public Slider It { get { return (Slider)(object)Node; } }
				public Music_Slider(Node node)
				{
					Node = node;
				}

				public Music_Slider Clone() { return new Music_Slider(It.Clone<Node>()); }
				public Slider RunAnimationNormalMin()
				{
					Node.RunAnimation("NormalMin");
					return (Slider)(object)Node;
				}
				
				public Slider RunAnimationNormalMax()
				{
					Node.RunAnimation("NormalMax");
					return (Slider)(object)Node;
				}
				
			}
			public class Voice_Slider : ParsedNode
			{
				public Slider It { get { return (Slider)(object)Node; } }
				public Voice_Slider(Node node)
				{
					Node = node;
				}

				public Voice_Slider Clone() { return new Voice_Slider(It.Clone<Node>()); }
				public Slider RunAnimationNormalMin()
				{
					Node.RunAnimation("NormalMin");
					return (Slider)(object)Node;
				}
				
				public Slider RunAnimationNormalMax()
				{
					Node.RunAnimation("NormalMax");
					return (Slider)(object)Node;
				}
				
			}
}
}
