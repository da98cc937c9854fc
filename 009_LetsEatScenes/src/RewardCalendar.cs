/*
 * Gives typed access to the reward calendar scene: its root node, a claim-button group and an open
 * button. A static frame holds the scene after one load, and every default-constructed wrapper
 * clones it. The generic base stores the node, finds both children by name, and wraps them. Its
 * Show and Hide methods, and the children's animation methods, start the animation of that name
 * and return the node for chaining.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{	
		public class RewardCalendar : RewardCalendar<Frame>
		{
			/// <summary>
			/// Loaded once; each default instance clones it, so changes to one instance do not
			/// reach another.
			/// </summary>
			public static readonly Frame FrameCache = new Frame ("Shell/RewardCalendar.scene");
			public RewardCalendar() : base(FrameCache.Clone<Node>()) {}
			public RewardCalendar(Node node) : base(node) {}
			public new RewardCalendar Clone() { return new RewardCalendar(It.Clone<Node>()); }
		}
	
		public class RewardCalendar<T> : ParsedNode where T : Node
		{
			public T It { get { return (T)(object)Node; } }
			/// <summary>
			/// Uses the non-generic class's cache, so T must fit that scene's root node or the It
			/// cast fails.
			/// </summary>
			public RewardCalendar() : this(RewardCalendar.FrameCache.Clone<Node>()) { }
			public RewardCalendar(Node node)
			{
				Node = node;
				// Looked up once and kept readonly; a Clone rebuilds them against the copied tree.
				_BtnClaimGroup = new BtnClaimGroup(Node.Find<Node>("@BtnClaimGroup"));
				_BtnOpen = new BtnOpen(Node.Find<Node>("@BtnOpen"));
			}

			/// <summary>
			/// Copying only the root node is enough because the constructor finds both children
			/// again inside the copy.
			/// </summary>
			public RewardCalendar<T> Clone() { return new RewardCalendar<T>(It.Clone<Node>()); }
			public readonly BtnClaimGroup _BtnClaimGroup;
			public readonly BtnOpen _BtnOpen;
			public T RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (T)(object)Node;
			}
			
			public T RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (T)(object)Node;
			}

			public class BtnClaimGroup : ParsedNode
			{
				/// <summary>
				/// Treats the group node as a Frame; the cast throws if the scene holds a different
				/// type there.
				/// </summary>
				public Frame It { get { return (Frame)(object)Node; } }
				public BtnClaimGroup(Node node)
				{
					Node = node;
				}

				public BtnClaimGroup Clone() { return new BtnClaimGroup(It.Clone<Node>()); }
				public Frame RunAnimationOpen()
				{
					Node.RunAnimation("Open");
					return (Frame)(object)Node;
				}
				
				public Frame RunAnimationClose()
				{
					Node.RunAnimation("Close");
					return (Frame)(object)Node;
				}
				
			}
			public class BtnOpen : ParsedNode
			{
				public Button It { get { return (Button)(object)Node; } }
				public BtnOpen(Node node)
				{
					Node = node;
				}

				public BtnOpen Clone() { return new BtnOpen(It.Clone<Node>()); }
				/// <summary>
				/// Each of these five methods starts the button animation with its own name and
				/// returns the button.
				/// </summary>
				public Button RunAnimationNormal()
				{
					Node.RunAnimation("Normal");
					return (Button)(object)Node;
				}
				
				public Button RunAnimationFocus()
				{
					Node.RunAnimation("Focus");
					return (Button)(object)Node;
				}
				
				public Button RunAnimationPress()
				{
					Node.RunAnimation("Press");
					return (Button)(object)Node;
				}
				
				public Button RunAnimationRelease()
				{
					Node.RunAnimation("Release");
					return (Button)(object)Node;
				}
				
				public Button RunAnimationDisable()
				{
					Node.RunAnimation("Disable");
					return (Button)(object)Node;
				}
				
			}
}
}
