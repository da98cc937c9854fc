/*
 * Wraps a scene holding a text amount and an OK button. The non-generic class loads the asset once
 * into a static cached frame and clones it for each instance, while the generic base finds the two
 * children by path and wraps them. Show and Hide run on the root and return it cast to T, and
 * Clone rebuilds the wrappers on a copied tree.
 */
namespace LetsEat.Scenes
{
	using Lime;
	
	public class HelpStuckFriends : HelpStuckFriends<Frame>
	{
		new public const string AssetPath = "Shell/HelpStuckFriends.tan";
		new public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle("Shell/HelpStuckFriends.tan");
		
		public HelpStuckFriends() : 
				this(FrameCache.Clone<Node>())
		{
		}

		public HelpStuckFriends(Node node) : 
				base(node)
		{
		}

		new public HelpStuckFriends Clone()
		{
			return new HelpStuckFriends(It.Clone<Node>());
		}
	}
	
	public class HelpStuckFriends<T> : ParsedNode where T : Node
	{
		public readonly Amount _Amount;
		public readonly BtnOk _BtnOk;
		new public T It { get { return (T)Node; } }

		public HelpStuckFriends() : 
				this(HelpStuckFriends.FrameCache.Clone<Node>())
		{
		}

		/// <summary>
		/// Node must be assigned before the lookups, which search beneath it, and the path strings,
		/// prefix included, must match the scene's node names.
		/// </summary>
		public HelpStuckFriends(Node node)
		{
			Node = node;
			_Amount = new Amount(Node.Find<Node>("@Amount"));
			_BtnOk = new BtnOk(Node.Find<Node>(">BtnOk"));
		}

		public HelpStuckFriends<T> Clone()
		{
			return new HelpStuckFriends<T>(It.Clone<Node>());
		}

		new public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}

		new public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}
	
		/// <summary>
		/// A separate type from BtnClaim in GetMiniMarathonReward, despite having the same
		/// animation set.
		/// </summary>
		public class BtnOk : ParsedNode
		{
			new public Button It { get { return (Button)Node; } }

			public BtnOk(Node node)
			{
				Node = node; 
			}

			new public BtnOk Clone()
			{
				return new BtnOk(It.Clone<Node>());
			}

			new public Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Button)Node;
			}

			new public Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Button)Node;
			}

			new public Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Button)Node;
			}

			new public Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Button)Node;
			}

			new public Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Button)Node;
			}
		}
	
		/// <summary>
		/// Casts to SimpleText, so the caller sets the shown number as text.
		/// </summary>
		public class Amount : ParsedNode
		{
			new public SimpleText It { get { return (SimpleText)Node; } }

			public Amount(Node node)
			{
				Node = node; 
			}

			new public Amount Clone()
			{
				return new Amount(It.Clone<Node>());
			}
		}
	}
}
