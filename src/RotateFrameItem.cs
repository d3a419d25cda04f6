/*
 * Rotation handle for the edited client: it sits at the client's far corner (Width, Height),
 * follows the client's rotation and location at unit scale, and on each drag sets the client's
 * rotation to the angle held at drag start plus the angle swept around the pivot from the
 * drag-start point to the current point. Each drag event is computed from startTransform and
 * startPoint, so angles from successive events do not add up.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Carousel.Customization {
    public class RotateFrameItem : ResizeFrameItem {
        public RotateFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "RotateFrameItem";
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.Rotate;
        }
        protected override void CalcSelfTransform() {
            ScaleTransform scaleTransform;
            TranslateTransform originTransform;
            RotateTransform rotateTransform;
            TranslateTransform locationTransform;
            TransformHelper.UnpackTransforms(Owner.Client.RenderTransformEx, out originTransform, out rotateTransform, out locationTransform, out scaleTransform);
            // Shifts location by Rect.X*(ScaleX-1): with Rect.X 100 and ScaleX 0.5 the handle
            // moves 50 left, landing on the scaled client's corner while the handle itself keeps
            // unit size.
            locationTransform = new TranslateTransform(locationTransform.X + Rect.X * scaleTransform.ScaleX - Rect.X, locationTransform.Y + Rect.Y * scaleTransform.ScaleY - Rect.Y);
            RenderTransform = TransformHelper.PackTransform(originTransform, rotateTransform, locationTransform, new ScaleTransform(1, 1));          
        }
        protected override void OnRender(DrawingContext drawingContext) {
            PaintHelper.Default.PaintOrdinalDragElement(drawingContext, Rect);
        }
        public override void CalcLayout() {
            Rect = new Rect(Owner.Client.Width, Owner.Client.Height, itemFrameSize.Width, itemFrameSize.Height);
        }

        protected double CalcAngle(Point l11, Point l12, Point l21, Point l22) {
            // Directions of both lines; their difference is the angle from the first line to the
            // second in radians, over the full turn and for vertical lines too. Example: (1, 0)
            // and (1, 1) give atan2(1, 1), which is 45 degrees.
            double a1 = Math.Atan2(l12.Y - l11.Y, l12.X - l11.X);
            double a2 = Math.Atan2(l22.Y - l21.Y, l22.X - l21.X);
            return a2 - a1;
        }
        public override void OnDragging(Point p) {
          var rotateTransform = new RotateTransform();
                      ScaleTransform scaleTransform;
            TranslateTransform originTransform;
            RotateTransform startRotateTransform;
            TranslateTransform locationTransform;
            TransformHelper.UnpackTransforms(startTransform, out originTransform, out startRotateTransform, out locationTransform, out scaleTransform);

            // Pivot on screen: the origin scaled by the start scale, plus the start location.
            var pivot = new Point(originTransform.X * scaleTransform.ScaleX + locationTransform.X, originTransform.Y * scaleTransform.ScaleY + locationTransform.Y);            
            rotateTransform.Angle = startRotateTransform.Angle + (180.0 / Math.PI) * CalcAngle(pivot, startPoint, pivot, p);
            Owner.Client.RenderTransformEx = TransformHelper.PackTransform(originTransform, rotateTransform, locationTransform, scaleTransform);
        }
    }
}
