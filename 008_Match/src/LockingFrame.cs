/*
 * Covers the world with a tagged frame on a given layer, pushed into root, and restricts input
 * scope to that frame while the object lives. Dispose lifts the restriction before unlinking the
 * frame, so use it in a using block to pair the two steps.
 */
using System;
using Lime;

namespace Match
{
	class LockingFrame : IDisposable
	{
        private readonly Frame lockingFrame;

        public LockingFrame(Widget root) : this(root, 98)
        {
        }

        public LockingFrame(Widget root, int layer)
        {
            lockingFrame = new Frame
            {
                Size = The.World.Size,
                Pivot = Vector2.Half,
                Position = The.World.CalcCenterInSpaceOf(root),
                Anchors = Anchors.LeftRightTopBottom,
                Layer = layer,
                Tag = "InputLocker"
            };
            lockingFrame.PushToNode(root);
            lockingFrame.Input.RestrictScope();
        }

        public void Dispose()
        {
            lockingFrame.Input.DerestrictScope();
            lockingFrame.UnlinkAndDispose();
        }
    }
}
