// Stand-in for Lime's layouts (Lime engine): a layout measures its owner's size constraints and
// places its owner's children; boxes place them one after another (sharing the owner's length
// among those of no size), a flow layout fills rows.
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public interface ILayout
	{
		Widget Owner { get; set; }
		bool ConstraintsValid { get; }
		bool ArrangementValid { get; }
		void InvalidateConstraintsAndArrangement();
		void InvalidateArrangement();
		void MeasureSizeConstraints();
		void ArrangeChildren();
		void OnSizeChanged(Widget widget, Vector2 sizeDelta);
	}

	public abstract class Layout : ILayout
	{
		public Widget Owner { get; set; }
		public bool ConstraintsValid { get; protected set; }
		public bool ArrangementValid { get; protected set; }

		public void InvalidateConstraintsAndArrangement()
		{
			ConstraintsValid = false;
			ArrangementValid = false;
		}

		public void InvalidateArrangement() => ArrangementValid = false;

		public virtual void MeasureSizeConstraints() => ConstraintsValid = true;
		public virtual void ArrangeChildren() => ArrangementValid = true;
		public virtual void OnSizeChanged(Widget widget, Vector2 sizeDelta) => InvalidateArrangement();

		protected List<Widget> GetChildren() => Owner.Nodes.OfType<Widget>().Where(w => w.Visible && (w.LayoutCell == null || !w.LayoutCell.Ignore)).ToList();

		/// <summary>Sizes the widget within its min and max to the cell and aligns it there.</summary>
		protected static void LayoutWidgetWithinCell(Widget widget, Vector2 position, Vector2 size, Alignment alignment, List<Rectangle> debugRectangles = null)
		{
			debugRectangles?.Add(new Rectangle(position, position + size));
			var s = Vector2.Max(widget.MinSize, Vector2.Min(widget.MaxSize, size));
			var p = position;
			if (alignment.X == HAlignment.Center) p.X += (size.X - s.X) / 2;
			else if (alignment.X == HAlignment.Right) p.X += size.X - s.X;
			if (alignment.Y == VAlignment.Center) p.Y += (size.Y - s.Y) / 2;
			else if (alignment.Y == VAlignment.Bottom) p.Y += size.Y - s.Y;
			widget.Position = p + widget.Pivot * s;
			widget.Size = s;
		}
	}

	public class StackLayout : Layout
	{
		public override void ArrangeChildren()
		{
			ArrangementValid = true;
			foreach (var w in GetChildren())
				LayoutWidgetWithinCell(w, Owner.Padding.LeftTop, Owner.ContentSize, (w.LayoutCell ?? LayoutCell.Default).Alignment);
		}
	}

	/// <summary>Every widget's layout until another is set: children keep the places their anchors give them.</summary>
	public class AnchorLayout : Layout
	{
	}

	public abstract class BoxLayout : Layout
	{
		public float Spacing;
		protected abstract bool Horizontal { get; }

		public override void ArrangeChildren()
		{
			ArrangementValid = true;
			var offset = Horizontal ? Owner.Padding.Left : Owner.Padding.Top;
			var children = GetChildren();
			// A child of no size of its own gets an equal share of the length the others leave,
			// and the owner's breadth (each within its min and max size).
			var unsized = children.Where(w => w.Size == Vector2.Zero).ToList();
			var length = Horizontal ? Owner.ContentSize.X : Owner.ContentSize.Y;
			var share = unsized.Count == 0 ? 0 : System.Math.Max(0, length - children.Except(unsized).Sum(w => (Horizontal ? w.Width : w.Height) + Spacing) - Spacing * (unsized.Count - 1)) / unsized.Count;
			foreach (var w in unsized)
				w.Size = Vector2.Max(w.MinSize, Vector2.Min(w.MaxSize, Horizontal ? new Vector2(share, Owner.ContentSize.Y) : new Vector2(Owner.ContentSize.X, share)));
			foreach (var w in children) {
				w.Position = Horizontal ? new Vector2(offset, Owner.Padding.Top) : new Vector2(Owner.Padding.Left, offset);
				offset += (Horizontal ? w.Width : w.Height) + Spacing;
			}
		}
	}

	public class HBoxLayout : BoxLayout
	{
		protected override bool Horizontal => true;
	}

	public class VBoxLayout : BoxLayout
	{
		protected override bool Horizontal => false;
	}

	/// <summary>Fills rows (or columns) along the direction, wrapping at the owner's size.</summary>
	public class FlowLayout : Layout
	{
		public LayoutDirection Direction;
		public float Spacing;
		public HAlignment RowAlignment;
		public VAlignment ColumnAlignment;

		public FlowLayout(LayoutDirection direction = LayoutDirection.LeftToRight) { Direction = direction; }

		public override void ArrangeChildren()
		{
			ArrangementValid = true;
			var horizontal = Direction == LayoutDirection.LeftToRight;
			var limit = horizontal ? Owner.ContentSize.X : Owner.ContentSize.Y;
			float along = 0, across = 0, line = 0;
			foreach (var w in GetChildren()) {
				var a = horizontal ? w.Width : w.Height;
				var c = horizontal ? w.Height : w.Width;
				if (along > 0 && along + a > limit) {
					along = 0;
					across += line + Spacing;
					line = 0;
				}
				var p = horizontal ? new Vector2(along, across) : new Vector2(across, along);
				w.Position = Owner.Padding.LeftTop + p + w.Pivot * w.Size;
				along += a + Spacing;
				line = System.Math.Max(line, c);
			}
		}
	}
}
