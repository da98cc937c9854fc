/*
 * Binds the InternetConnectionNotification scene and its Dialog child to typed wrappers whose
 * methods start named markers. The outer wrapper looks up the child once, when it is built. Clone
 * rebuilds through that same constructor, so a copy points at its own Dialog rather than the
 * original's.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{
	public class InternetConnectionNotification : InternetConnectionNotification<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/InternetConnectionNotification.tan";
		
		public InternetConnectionNotification() : base(FrameCache.Clone<Node>()) { }
		public InternetConnectionNotification(Node node) : base(node) { }
		public new InternetConnectionNotification Clone() { return new InternetConnectionNotification(It.Clone<Node>()); }
	}
	
	public class InternetConnectionNotification<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public readonly Dialog _Dialog;
		public InternetConnectionNotification() : this(InternetConnectionNotification.FrameCache.Clone<Node>()) { }
		
		public InternetConnectionNotification(Node node)  {
			Node = node;
			
			// Dialog is bound by path during construction, so the scene must contain it. The field
			// is readonly and is never re-resolved afterwards.
			_Dialog = new Dialog(Node.Find<Node>("@Dialog"));
		}
		
		public InternetConnectionNotification<T> Clone() { return new InternetConnectionNotification<T>(It.Clone<Node>()); }
		
		public T RunAnimationDef() {
			Node.RunAnimation("Def");
			return (T)Node;
		}
		
		public T RunAnimationiPhoneX() {
			Node.RunAnimation("iPhoneX");
			return (T)Node;
		}
		
		public class Dialog : ParsedNode
		{
			public new Frame It => (Frame)Node;
			
			
			public Dialog(Node node)  {
				Node = node;
			
			}
			
			public Dialog Clone() { return new Dialog(It.Clone<Node>()); }
			
			/// <summary>
			/// Both markers run on the Dialog node, not on the outer frame, which has its own Def
			/// and iPhoneX markers.
			/// </summary>
			public Frame RunAnimationConnectionLost() {
				Node.RunAnimation("ConnectionLost");
				return (Frame)Node;
			}
			
			public Frame RunAnimationConnectionReturns() {
				Node.RunAnimation("ConnectionReturns");
				return (Frame)Node;
			}
		}
	}
}
