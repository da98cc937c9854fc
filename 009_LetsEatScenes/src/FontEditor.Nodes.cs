/*
 * Typed view over the font editor scene. The constructor stores the root and wraps four named
 * children: two text nodes, a scroll frame and a legend frame. Each child gets its own nested
 * class that casts its node to the expected Lime type. Clone copies the root and rebuilds the
 * wrapper, so the nested wrappers refer to nodes inside the copy.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class FontEditor<T> : ParsedNode
		where T :Node
	{
		public T It => (T)Node;
		public readonly Label _Label;
		public readonly ScrollView _ScrollView;
		public readonly Legend _Legend;
		public readonly Count _Count;
		public FontEditor() : this((Node)FontEditor.FrameCache.Clone()) { }
		public FontEditor(Node node)
		{
			Node = node;
			_Label = new Label(Node.Find<Node>("@Label"));
			_ScrollView = new ScrollView(Node.Find<Node>("@ScrollView"));
			_Legend = new Legend(Node.Find<Node>("@Legend"));
			_Count = new Count(Node.Find<Node>("@Count"));
		}

		public FontEditor<T> Clone() => new FontEditor<T>((Node)It.Clone());

		public class Label : ParsedNode
		{
			public SimpleText It => (SimpleText)Node;
			public Label (Node node)
			{
				Node = node;
			}

			public Label Clone() => new Label((Node)It.Clone());
		}

		public class ScrollView : ParsedNode
		{
			public Frame It => (Frame)Node;
			public ScrollView (Node node)
			{
				Node = node;
			}

			public ScrollView Clone() => new ScrollView((Node)It.Clone());
		}

		public class Legend : ParsedNode
		{
			public Frame It => (Frame)Node;
			public Legend (Node node)
			{
				Node = node;
			}

			public Legend Clone() => new Legend((Node)It.Clone());

			/// <summary>
			/// Each legend method runs one named animation on the legend frame rather than the
			/// editor root, and returns that frame.
			/// </summary>
			public Frame RunAnimationDef()
			{
				Node.RunAnimation("Def");
				return (Frame)Node;
			}

			public Frame RunAnimationKerningInc()
			{
				Node.RunAnimation("KerningInc");
				return (Frame)Node;
			}

			public Frame RunAnimationKerningDec()
			{
				Node.RunAnimation("KerningDec");
				return (Frame)Node;
			}

			public Frame RunAnimationSaveAs()
			{
				Node.RunAnimation("SaveAs");
				return (Frame)Node;
			}

			public Frame RunAnimationClose()
			{
				Node.RunAnimation("Close");
				return (Frame)Node;
			}

			public Frame RunAnimationSearchByIndex()
			{
				Node.RunAnimation("SearchByIndex");
				return (Frame)Node;
			}
		}

		public class Count : ParsedNode
		{
			/// <summary>
			/// The It cast throws InvalidCastException when the node found under this name is not a
			/// SimpleText.
			/// </summary>
			public SimpleText It => (SimpleText)Node;
			public Count (Node node)
			{
				Node = node;
			}

			public Count Clone() => new Count((Node)It.Clone());
		}
	}
}
