/*
 * Draggable pivot marker: it is drawn as a circle with a crosshair centred on the client's origin
 * translation and follows the client's rotation and location. Dragging it changes only the origin
 * part of the client's RenderTransformEx, keeping rotation, location and scale as they were at
 * drag start.
 */
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Carousel.Customization {
    public class TransformOriginFrameItem : ResizeFrameItem {
        public TransformOriginFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "TransformOriginFrameItem";
        }
        protected override void OnRender(DrawingContext drawingContext) {
            PaintHelper.Default.PaintTransformOrigin(drawingContext, Rect);
        }
        public override void CalcLayout() {
            ScaleTransform scaleTransform;
            TranslateTransform origin;
            RotateTransform rotate;
            TranslateTransform location;
            TransformHelper.UnpackTransforms(Owner.Client.RenderTransformEx, out origin, out rotate, out location, out scaleTransform);
            // Centres the marker on the origin: origin (50,30) with an 8 by 8 frame gives Rect
            // (46,26,8,8).
            Rect = new Rect(origin.X - itemFrameSize.Width / 2, origin.Y - itemFrameSize.Height / 2, itemFrameSize.Width, itemFrameSize.Height); 
        }
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 1, 1, 0, 0, false, false);
        }
        protected override void CalcSelfTransform() {
            ScaleTransform scaleTransform;
            TranslateTransform origin;
            RotateTransform rotate;
            TranslateTransform location;
            TransformHelper.UnpackTransforms(Owner.Client.RenderTransformEx, out origin, out rotate, out location, out scaleTransform);
            
            // The added and subtracted terms cancel, so location stays the client's own; the
            // marker takes the client's rotation and location but unit scale.
            location = new TranslateTransform(location.X + (Rect.X + itemFrameSize.Width / 2) * 1 - Rect.X - itemFrameSize.Width / 2, location.Y + (Rect.Y + itemFrameSize.Height / 2) * 1 - Rect.Y - itemFrameSize.Height / 2);
            RenderTransform = TransformHelper.PackTransform(origin, rotate, location, new ScaleTransform(1, 1));
        }
        protected override void CalcApplyDiff(Point p, int xm, int ym, int wm, int hm, bool useConstraintsX, bool useConstraintsY) {
            TranslateTransform newOrigin = new TranslateTransform();
            double dx, dy;
            // Both points go through PointToScaleLocation, which removes the rotation, so the
            // pivot moves along the client's unrotated axes.
            CalcDiff(TransformHelper.PointToScaleLocation(startPoint, Owner.Client), TransformHelper.PointToScaleLocation(p, Owner.Client), out dx, out dy);
            ScaleTransform scaleTransform;
            TranslateTransform origin;
            RotateTransform rotate;
            TranslateTransform location;
            TransformHelper.UnpackTransforms(startTransform, out origin, out rotate, out location, out scaleTransform);
            // dx shifts X times xm and dy shifts Y times ym; OnDragging passes 1 for both, and wm,
            // hm and the constraint flags are ignored here.
            newOrigin.X = origin.X + dx * xm;
            newOrigin.Y = origin.Y + dy * ym;
            Owner.Client.RenderTransformEx = TransformHelper.PackTransform(newOrigin, rotate, location, scaleTransform);
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.Move;
        }
    }
}
