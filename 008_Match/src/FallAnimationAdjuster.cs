using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	/// <summary>
	/// Keeps a falling item's sub-node turned toward its fall direction by rewriting the node's
	/// animated position and scale after every update.
	/// </summary>
	public class FallAnimationAdjuster
	{
		private Item item;
		private Node node;

		// Done at update.
		private Direction dir;
		private float rotation;
		private float horFactor;

		// Done at transformation.
		private Vector2? cachedPosition;
		private Vector2? cachedScale;
		// Indicates whether we are after BlendInto or not.
		private bool blended = false;

		private readonly int softDroppedFrame;
		private readonly int matchFallingFrame;

		public FallAnimationAdjuster(Item item, Node node)
		{
			this.item = item;
			this.node = node;

			// Items outside a cell fall down; a falling cell uses the inverse of its current fall
			// source, since that is where the item is heading.
			dir = item.cell != null ?
				(item.cell.state == CellState.Falling ? item.cell.currentFallSource.Inverse() : item.cell.FallDirection) :
				Direction.Down;

			rotation = dir.ToAngleDeg();
			// 0 for vertical falls and 1 for horizontal ones; Update eases it between the two
			// instead of snapping.
			horFactor = (dir == Direction.Down || dir == Direction.Up) ? 0 : 1;

			node.AsWidget.Updating += Update;
			node.AsWidget.Updated += Transform;
			if (item.FallAnimationAdjusters == null)
			{
				item.FallAnimationAdjusters = new Dictionary<string, FallAnimationAdjuster>();
			}
			// Dictionary.Add throws if the item already has an adjuster under this node id, so
			// each node may be wrapped only once per item.
			item.FallAnimationAdjusters.Add(node.Id, this);

			// Find is used on both markers, so the parent animation must define SoftDropped and
			// MatchFalling.
			softDroppedFrame = node.Parent.Markers.Find("SoftDropped").Frame;
			matchFallingFrame = node.Parent.Markers.Find("MatchFalling").Frame;
		}

		private void Update(float delta)
		{
			if (item.cell != null && item.cell.state == CellState.Falling)
			{
				dir = item.cell.currentFallSource.Inverse();
			}

			// Turns at most 700 degrees per second toward the target angle, so direction changes
			// turn smoothly.
			rotation = Toolbox.MoveAngleTo(rotation, dir.ToAngleDeg(), delta * 700);
			float newHorFactor = (dir == Direction.Down || dir == Direction.Up) ? 0 : 1;
			// Moves the blend factor by up to 6 per second, taking about 1/6 s for a full
			// vertical-to-horizontal swap, clamped at the target.
			if (horFactor < newHorFactor)
			{
				horFactor = Math.Min(horFactor + delta * 6, newHorFactor);
			}
			else if (horFactor > newHorFactor)
			{
				horFactor = Math.Max(horFactor - delta * 6, newHorFactor);
			}
		}

		private void Transform(float delta)
		{
			// The animation's raw values are cached only while the parent runs; when it stops, the
			// last values are reapplied each frame so the rotation never compounds.
			if (node.Parent.IsRunning)
			{
				// There is no order of Updating and altering animation values
				// Since user can control it from the update task. Transformation
				// occurs in Updated event, but need to change this transformation
				// only if this node's fall animation is actually running.
				cachedPosition = node.AsWidget.Position;
				cachedScale = node.AsWidget.Scale;
			}

			// Nothing is applied until a first value has been cached.
			if (IsInEffect && cachedScale != null)
			{
				SetPositionHelper(cachedPosition.Value);
				SetScaleHelper(cachedScale.Value);
			}
		}

		public void BlendInto(string animation)
		{
			// Blends from the cached, untransformed values, not the rotated ones now on the
			// widget.
			Board.BlendInto(node, animation, cachedPosition, cachedScale);
			blended = true;
			// Restore transformation when blending is finished.
			node.AnimationStopped += () =>
			{
				blended = false;
			};
		}

		/// <summary>
		/// Applies before the SoftDropped frame, from MatchFalling onward, or while a blend runs;
		/// frames in between play untouched.
		/// </summary>
		private bool IsInEffect =>
			blended ||
			(
				(node.Parent.AnimationFrame <= softDroppedFrame) ||
				node.Parent.AnimationFrame >= matchFallingFrame
			);

		private void SetPositionHelper(Vector2 value)
		{
			// Rotates around the point (46.5, 46.5); a rotation of 90 degrees gives the identity,
			// so the animation is authored for that direction.
			Matrix32 xform = Matrix32.Transformation(new Vector2(46.5f), Vector2.One, (rotation - 90) * Mathf.DegToRad, Vector2.Zero);
			node.AsWidget.Position = xform.TransformVector(value);
		}

		private void SetScaleHelper(Vector2 value)
		{
			// Animation is prepared for left-to-right turning.
			float notHorFactor = 1 - horFactor;
			// At horFactor 0 the scale passes through; at 1 X and Y swap, e.g. (2, 1) becomes (1,
			// 2). Values in between blend linearly.
			node.AsWidget.Scale = new Vector2(horFactor, notHorFactor) * value.Y + new Vector2(notHorFactor, horFactor) * value.X;
		}
	}
}
