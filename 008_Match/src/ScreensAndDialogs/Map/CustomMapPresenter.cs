using System;
using Lime;

namespace Match.ScreensAndDialogs.Map
{
    /// <summary>
    /// Extends the hit area of a map widget by 512 on every side, so drags that start just outside
    /// the map still hit it.
    /// </summary>
    public class CustomMapPresenter : IPresenter
    {
        static Vector2 borderDragOffset = Vector2.One * 512;

        public RenderObject GetRenderObject(Node node)
        {
            return DefaultPresenter.Instance.GetRenderObject(node);
        }

        public bool PartialHitTest(Node node, ref HitTestArgs args)
        {
            var widget = node as Widget;
            if(widget == null)
            {
                // Only widgets that use BoundingRect hit testing are supported.
                throw new InvalidOperationException();
            }
            var hitTestMethod1 = widget.HitTestMethod;
            if(hitTestMethod1 != HitTestMethod.BoundingRect)
            {
                throw new InvalidOperationException();
            }
            Node node1 = node;
            // Walks up to the nearest hit-test target. Skip, or another BoundingRect ancestor,
            // stops the hit.
            while(node1 != null)
            {
                var hitTestMethod2 = node1.AsWidget?.HitTestMethod ?? HitTestMethod.Contents;
                if(hitTestMethod2 == HitTestMethod.Skip || node1 != node && hitTestMethod2 == HitTestMethod.BoundingRect)
                {
                    return false;
                }
                if(node1.HitTestTarget)
                {
                    break;
                }
                node1 = node1.Parent;
            }
            if(node1 == null)
            {
                return false;
            }
            var point = widget.LocalToWorldTransform.CalcInversed().TransformVector(args.Point);
            var vector2 = widget.Size + borderDragOffset;
            // Negative sizes are mirrored so the same range check works for flipped widgets.
            if(vector2.X < 0)
            {
                point.X = -point.X;
                vector2.X = -vector2.X;
            }
            if(vector2.Y < 0)
            {
                point.Y = -point.Y;
                vector2.Y = -vector2.Y;
            }
            // Accepted range per axis: [-512, size + 512).
            if(point.X >= -borderDragOffset.X && point.Y >= -borderDragOffset.Y && point.X < vector2.X && point.Y < vector2.Y)
            {
                args.Node = node1;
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
