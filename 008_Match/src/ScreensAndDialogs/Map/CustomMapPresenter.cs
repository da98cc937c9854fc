/*
 * Draws a widget with the default presenter but widens its hit area by 512 units on every side.
 * PartialHitTest walks up the parent chain to find the node that should receive the hit. It then
 * tests the point against the enlarged rectangle in the widget's local space.
 */
using System;
using Lime;

namespace Match.ScreensAndDialogs.Map
{
    public class CustomMapPresenter : IPresenter
    {
        /// <summary>
        /// Shared by every instance. It is added to the size and subtracted at the origin, so each
        /// side grows by 512.
        /// </summary>
        static Vector2 borderDragOffset = Vector2.One * 512;

        public RenderObject GetRenderObject(Node node)
        {
            return DefaultPresenter.Instance.GetRenderObject(node);
        }

        /// <summary>
        /// Throws unless the node is a Widget using BoundingRect. Returns false if any node on the
        /// way up uses Skip, if an ancestor other than the node uses BoundingRect, or if no
        /// HitTestTarget is found. Non-widget nodes count as Contents.
        /// </summary>
        public bool PartialHitTest(Node node, ref HitTestArgs args)
        {
            var widget = node as Widget;
            if(widget == null)
            {
                throw new InvalidOperationException();
            }
            var hitTestMethod = widget.HitTestMethod;
            if(hitTestMethod != HitTestMethod.BoundingRect)
            {
                throw new InvalidOperationException();
            }
            Node target = node;
            while(target != null)
            {
                var targetHitTestMethod = target.AsWidget?.HitTestMethod ?? HitTestMethod.Contents;
                if(targetHitTestMethod == HitTestMethod.Skip || target != node && targetHitTestMethod == HitTestMethod.BoundingRect)
                {
                    return false;
                }
                if(target.HitTestTarget)
                {
                    break;
                }
                target = target.Parent;
            }
            if(target == null)
            {
                return false;
            }
            // Example: a 1000x800 widget accepts local points from -512 up to just under 1512 on X
            // and just under 1312 on Y.
            var point = widget.LocalToWorldTransform.CalcInversed().TransformVector(args.Point);
            var size = widget.Size + borderDragOffset;
            // When the enlarged extent is negative, point and size are mirrored so the bounds
            // check works on a positive extent.
            if(size.X < 0)
            {
                point.X = -point.X;
                size.X = -size.X;
            }
            if(size.Y < 0)
            {
                point.Y = -point.Y;
                size.Y = -size.Y;
            }
            if(point.X >= -borderDragOffset.X && point.Y >= -borderDragOffset.Y && point.X < size.X && point.Y < size.Y)
            {
                // Reports the HitTestTarget ancestor found above, which may differ from the
                // presenter's own node.
                args.Node = target;
                return true;
            }
            return false;
        }

        public IPresenter Clone()
        {
            return new CustomMapPresenter();
        }
    }
}
