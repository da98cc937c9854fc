/*
 * Gives typed access to two prebuilt scene trees, a save-conflict dialog and a shop, so callers
 * need not look up children by name. The dialog constructor finds each named child once and wraps
 * it in a nested class whose It casts the node to its widget type (Frame, Button or SimpleText).
 * The RunAnimation methods start the animation of that name on the wrapped node and return the
 * node, so calls can be chained. Clone copies the node and runs the constructor again, so the new
 * wrappers point into the copy.
 */
namespace LetsEat.Scenes
{
	using Lime;

	/// <summary>
	/// T is only the type that It casts the root node to; a T that does not match the real node
	/// type fails when It or a RunAnimation method is called, not at construction.
	/// </summary>
	public class SaveConflictDialog<T> : ParsedNode where T : Node
	{
		/// <summary>
		/// All child wrappers are readonly and set once by the constructor, so they keep pointing
		/// at the children of the node given at construction.
		/// </summary>
		public readonly FutherProgressGroup _FutherProgressGroup;
		public readonly BtnDevice _BtnDevice;
		public readonly CityNameDevice _CityNameDevice;
		public readonly SubProgressDevice _SubProgressDevice;
		public readonly CityNameServer _CityNameServer;
		public readonly SubProgressServer _SubProgressServer;
		public readonly BtnServer _BtnServer;
		public readonly CoinsServer _CoinsServer;
		public readonly CoinsLocal _CoinsLocal;
		public readonly ProgressDevice _ProgressDevice;
		public readonly ProgressServer _ProgressServer;
		/// <summary>
		/// The cast goes through object so it compiles for any T that derives from Node.
		/// </summary>
		public T It { get { return (T)(object)Node; } }

		/// <summary>
		/// Clones the shared cached frame, so each dialog gets its own tree and the cache itself is
		/// never changed.
		/// </summary>
		public SaveConflictDialog() : this((Node)SaveConflictDialog.FrameCache.Clone())
		{
		}

		/// <summary>
		/// Each child is found by its "@" name right after Node is set; Find needs Node, so Node
		/// must be assigned first.
		/// </summary>
		public SaveConflictDialog(Node node)
		{
			Node = node;
			_FutherProgressGroup = new FutherProgressGroup(Node.Find<Node>("@FutherProgressGroup"));
			_BtnDevice = new BtnDevice(Node.Find<Node>("@BtnDevice"));
			_CityNameDevice = new CityNameDevice(Node.Find<Node>("@CityNameDevice"));
			_SubProgressDevice = new SubProgressDevice(Node.Find<Node>("@SubProgressDevice"));
			_CityNameServer = new CityNameServer(Node.Find<Node>("@CityNameServer"));
			_SubProgressServer = new SubProgressServer(Node.Find<Node>("@SubProgressServer"));
			_BtnServer = new BtnServer(Node.Find<Node>("@BtnServer"));
			_CoinsServer = new CoinsServer(Node.Find<Node>("@CoinsServer"));
			_CoinsLocal = new CoinsLocal(Node.Find<Node>("@CoinsLocal"));
			_ProgressDevice = new ProgressDevice(Node.Find<Node>("@ProgressDevice"));
			_ProgressServer = new ProgressServer(Node.Find<Node>("@ProgressServer"));
		}

		public SaveConflictDialog<T> Clone()
		{
			// Cloning the root and passing it through the constructor makes every child wrapper
			// refer to the copy's children rather than the original's.
			return new SaveConflictDialog<T>((Node)It.Clone());
		}
		public T RunAnimationHide()
		{
			// Returns the same node it animated, cast to T, so a call such as RunAnimationHide()
			// can be followed by further calls on the node.
			Node.RunAnimation("Hide");
			return (T)(object)Node;
		}
		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)(object)Node;
		}
		/// <summary>
		/// Nested wrappers hold one child node each; their Clone copies only that child, not the
		/// whole dialog.
		/// </summary>
		public class FutherProgressGroup : ParsedNode
		{
			public Frame It { get { return (Frame)(object)Node; } }
			public FutherProgressGroup(Node node)
			{
				Node = node;
			}
			public FutherProgressGroup Clone()
			{
				return new FutherProgressGroup((Node)It.Clone());
			}
			/// <summary>
			/// The group has two animations, "Device" and "Server"; the frame shows whichever was
			/// started last.
			/// </summary>
			public Frame RunAnimationDevice()
			{
				Node.RunAnimation("Device");
				return (Frame)(object)Node;
			}
			public Frame RunAnimationServer()
			{
				Node.RunAnimation("Server");
				return (Frame)(object)Node;
			}
		}
		/// <summary>
		/// The device and server buttons each expose the same four state animations: Normal, Focus,
		/// Press and Release.
		/// </summary>
		public class BtnDevice : ParsedNode
		{
			public Button It { get { return (Button)(object)Node; } }
			public BtnDevice(Node node)
			{
				Node = node;
			}
			public BtnDevice Clone()
			{
				return new BtnDevice((Node)It.Clone());
			}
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
		}
		/// <summary>
		/// The text wrappers have no animations; they only give typed access to a SimpleText.
		/// </summary>
		public class CityNameDevice : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public CityNameDevice(Node node)
			{
				Node = node;
			}
			public CityNameDevice Clone()
			{
				return new CityNameDevice((Node)It.Clone());
			}
		}
		public class SubProgressDevice : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public SubProgressDevice(Node node)
			{
				Node = node;
			}
			public SubProgressDevice Clone()
			{
				return new SubProgressDevice((Node)It.Clone());
			}
		}
		public class CityNameServer : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public CityNameServer(Node node)
			{
				Node = node;
			}
			public CityNameServer Clone()
			{
				return new CityNameServer((Node)It.Clone());
			}
		}
		public class SubProgressServer : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public SubProgressServer(Node node)
			{
				Node = node;
			}
			public SubProgressServer Clone()
			{
				return new SubProgressServer((Node)It.Clone());
			}
		}
		public class BtnServer : ParsedNode
		{
			public Button It { get { return (Button)(object)Node; } }
			public BtnServer(Node node)
			{
				Node = node;
			}
			public BtnServer Clone()
			{
				return new BtnServer((Node)It.Clone());
			}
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
		}
		public class CoinsServer : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public CoinsServer(Node node)
			{
				Node = node;
			}
			public CoinsServer Clone()
			{
				return new CoinsServer((Node)It.Clone());
			}
		}
		public class CoinsLocal : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public CoinsLocal(Node node)
			{
				Node = node;
			}
			public CoinsLocal Clone()
			{
				return new CoinsLocal((Node)It.Clone());
			}
		}
		public class ProgressDevice : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public ProgressDevice(Node node)
			{
				Node = node;
			}
			public ProgressDevice Clone()
			{
				return new ProgressDevice((Node)It.Clone());
			}
		}
		public class ProgressServer : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)(object)Node; } }
			public ProgressServer(Node node)
			{
				Node = node;
			}
			public ProgressServer Clone()
			{
				return new ProgressServer((Node)It.Clone());
			}
		}
	}
}
namespace LetsEat.Scenes
{
	using Lime;

	/// <summary>
	/// Binds the shop tree to Frame, the root type its asset holds.
	/// </summary>
	public class Shop : Shop<Frame>
	{
		public const string AssetPath = "Shell/Shop.tan";
		/// <summary>
		/// Loaded once from the asset bundle when the type is first used; instances clone it
		/// instead of loading it again.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);
		public Shop() : base((Node)FrameCache.Clone())
		{
		}

		public Shop(Node node) : base(node)
		{
		}

		/// <summary>
		/// new hides the base Clone so the copy comes back as Shop and not as its base type.
		/// </summary>
		public new Shop Clone()
		{
			return new Shop((Node)It.Clone());
		}
	}
}
