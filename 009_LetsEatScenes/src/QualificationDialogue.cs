/*
 * Typed access to a dialog scene with one exit button. The non-generic class fixes the root type
 * to Frame. It loads the scene asset once into a static cache, and each parameterless instance
 * works on its own clone of that cache. The generic class resolves the button when constructed and
 * offers Show and Hide animations.
 */
namespace LetsEat.Scenes
{
	using Lime;
	using Yuzu;

	public class QualificationDialogue : QualificationDialogue<Frame>
	{
		public const string AssetPath = "Shell/QualificationDialogue.tan";
		/// <summary>
		/// Loaded once, when the type is first initialized. A failure here surfaces as
		/// TypeInitializationException on first use of the class.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle("Shell/QualificationDialogue.tan");

		public QualificationDialogue() : base((Node)FrameCache.Clone()) { }

		public QualificationDialogue(Node node) : base(node) { }

		/// <summary>
		/// Hides the base Clone so callers holding this type get a QualificationDialogue back, not
		/// QualificationDialogue&lt;Frame&gt;.
		/// </summary>
		public new QualificationDialogue Clone()
		{
			return new QualificationDialogue(((Node) It).Clone<Node>());
		}
	}

	public class QualificationDialogue<T> : ParsedNode where T : Node
	{
		public readonly BtnExit _BtnExit;

		public T It { get { return (T)Node; } }

		/// <summary>
		/// Touching QualificationDialogue.FrameCache here triggers the non-generic type's static
		/// load even when only the generic type is used.
		/// </summary>
		public QualificationDialogue() : this((Node)QualificationDialogue.FrameCache.Clone()) { }

		public QualificationDialogue(Node node)
		{
			Node = node;
			_BtnExit = new BtnExit(Node.Find<Node>("@BtnExit"));
		}

		public QualificationDialogue<T> Clone()
		{
			return new QualificationDialogue<T>(((Node)It).Clone<Node>());
		}

		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}

		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}

		/// <summary>
		/// Exposes the button node as a Lime Button so callers can hook its click handling; the
		/// cast fails on access if the node is another type.
		/// </summary>
		public class BtnExit : ParsedNode
		{
			public Button It { get { return (Button)Node; } }

			public BtnExit(Node node)
			{
				Node = node;
			}

			public BtnExit Clone()
			{
				return new BtnExit(((Node)It).Clone<Node>());
			}

		}
	}
}
