/*
 * Gives typed access to the update-message scene: a close button, a slot template holding a text
 * content node, and a list frame. The outer constructor wraps a clone of the statically loaded
 * frame, looks up those three children once and stores each in a readonly wrapper. The slot
 * template's constructor finds its content text the same way. Every wrapper's Clone clones its
 * node and builds a fresh wrapper, so the lookups are redone on the clone.
 */
namespace LetsEat.Scenes
{
	public class UpdateMessage : UpdateMessage<Lime.Frame>
	{
		public const string AssetPath = "Shell/UpdateMessage.tan";

		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/UpdateMessage.tan");

		public UpdateMessage() : base(((Lime.Node)FrameCache).Clone<Lime.Node>()) {}

		public UpdateMessage(Lime.Node node) : base(node) {}

		public new UpdateMessage Clone()
		{
			return new UpdateMessage(((Lime.Node)It).Clone<Lime.Node>());
		}
	}

	public class UpdateMessage<T> : ParsedNode
		where T : Lime.Node
	{
		public new T It
		{
			get { return (T)Node; }
		}

		public UpdateMessage() : this(((Lime.Node)UpdateMessage.FrameCache).Clone<Lime.Node>()) {}

		public UpdateMessage(Lime.Node node)
		{
			Node = node;
			// Lookups run in the order close button, slot template, list. The wrappers keep the
			// nodes found at this moment.
			_BtnClose = new BtnClose(Node.Find<Lime.Node>("@BtnClose"));
			_SlotTemplate = new SlotTemplate(Node.Find<Lime.Node>(">SlotTemplate"));
			_List = new List(Node.Find<Lime.Node>(">List"));
		}

		public UpdateMessage<T> Clone()
		{
			return new UpdateMessage<T>(((Lime.Node)It).Clone<Lime.Node>());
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
		public readonly SlotTemplate _SlotTemplate;

		public class SlotTemplate : ParsedNode
		{
			public Lime.Frame It
			{
				get { return (Lime.Frame)Node; }
			}

			public SlotTemplate(Lime.Node node)
			{
				Node = node;
				_Content = new Content(Node.Find<Lime.Node>("@Content"));
			}

			public SlotTemplate Clone()
			{
				return new SlotTemplate(((Lime.Node)It).Clone<Lime.Node>());
			}
			public readonly Content _Content;

			public class Content : ParsedNode
			{
				/// <summary>
				/// The cast is to SimpleText, so the content node in the asset must be a SimpleText
				/// or reading It throws.
				/// </summary>
				public Lime.SimpleText It
				{
					get { return (Lime.SimpleText)Node; }
				}

				public Content(Lime.Node node)
				{
					Node = node;
				}

				public Content Clone()
				{
					return new Content(((Lime.Node)It).Clone<Lime.Node>());
				}
			}
		}
		public readonly List _List;

		/// <summary>
		/// Wraps only the node and looks up no children.
		/// </summary>
		public class List : ParsedNode
		{
			public Lime.Frame It
			{
				get { return (Lime.Frame)Node; }
			}

			public List(Lime.Node node)
			{
				Node = node;
			}

			public List Clone()
			{
				return new List(((Lime.Node)It).Clone<Lime.Node>());
			}
		}
		public readonly BtnClose _BtnClose;

		/// <summary>
		/// The five methods below start the button's Normal, Focus, Press, Release and Disable
		/// animations by name and return the button for chaining.
		/// </summary>
		public class BtnClose : ParsedNode
		{
			public Lime.Button It
			{
				get { return (Lime.Button)Node; }
			}

			public BtnClose(Lime.Node node)
			{
				Node = node;
			}

			public BtnClose Clone()
			{
				return new BtnClose(((Lime.Node)It).Clone<Lime.Node>());
			}

			public Lime.Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Lime.Button)Node;
			}

			public Lime.Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Lime.Button)Node;
			}

			public Lime.Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Lime.Button)Node;
			}

			public Lime.Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Lime.Button)Node;
			}

			public Lime.Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Lime.Button)Node;
			}
		}
	}
}
