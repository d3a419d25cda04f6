/*
 * Base of the frame handles: a FrameworkElement that draws a small box at Rect, given in the
 * client's own coordinates, and follows the client's RenderTransformEx. A left-button drag records
 * the start point, transform and size, captures the mouse and hands each move to OnDragging; the
 * base CalcApplyDiff turns the drag into a new size and location of the client.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeFrameItem : FrameworkElement {
        protected Size itemFrameSize = new Size(8, 8);
        protected Point startPoint;
        protected Transform startTransform;
        Size startSize;
        public ResizeFrameItem(CustomizationFrameBase owner) {
            Owner = owner;
            Cursor = ToCursor(GetCursor());
        }

        public CustomizationFrameBase Owner { get; private set; }
        public Rect Rect { get; set; }
        protected Rect OwnerClientRect {
            get { return new Rect(0, 0, Owner.Client.Width, Owner.Client.Height); }
        }
        static Cursor ToCursor(CursorInfo cursor) {
            switch (cursor) {
                case CursorInfo.HSizing: return Cursors.SizeWE;
                case CursorInfo.VSizing: return Cursors.SizeNS;
                case CursorInfo.NWSESizing: return Cursors.SizeNWSE;
                case CursorInfo.NESWSizing: return Cursors.SizeNESW;
                case CursorInfo.Move: return Cursors.SizeAll;
                case CursorInfo.Rotate:
                case CursorInfo.Hand: return Cursors.Hand;
                default: return Cursors.Arrow;
            }
        }
        protected virtual CursorInfo GetCursor() {
            return CursorInfo.Normal;
        }
        public virtual void CalcLayout() {
            // Centred on the client's top-left corner: (-4,-4,8,8); the handles shift it.
            Rect = new Rect(-itemFrameSize.Width / 2, -itemFrameSize.Height / 2, itemFrameSize.Width, itemFrameSize.Height);
        }
        protected virtual void CalcSelfTransform() {
            RenderTransform = Owner.Client.RenderTransformEx;
        }
        public void UpdateFromClient() {
            CalcLayout();
            CalcSelfTransform();
            InvalidateVisual();
        }
        protected override void OnRender(DrawingContext drawingContext) {
            PaintHelper.Default.PaintOrdinalDragElement(drawingContext, Rect);
        }
        public virtual void OnDragging(Point p) {
        }
        protected void CalcDiff(Point start, Point p, out double dx, out double dy) {
            dx = p.X - start.X;
            dy = p.Y - start.Y;
        }
        protected virtual void CalcApplyDiff(Point p, int xm, int ym, int wm, int hm, bool useConstraintsX, bool useConstraintsY) {
            double dx, dy;
            // The drag along the client's unrotated axes.
            CalcDiff(TransformHelper.PointToScale(startPoint, Owner.Client), TransformHelper.PointToScale(p, Owner.Client), out dx, out dy);
            // A constrained side stops at zero size, keeping the opposite edge in place.
            if (useConstraintsX && startSize.Width + wm * dx < 0)
                dx = -startSize.Width / wm;
            if (useConstraintsY && startSize.Height + hm * dy < 0)
                dy = -startSize.Height / hm;
            ScaleTransform scaleTransform;
            TranslateTransform origin;
            RotateTransform rotate;
            TranslateTransform location;
            TransformHelper.UnpackTransforms(startTransform, out origin, out rotate, out location, out scaleTransform);
            // The location moves along the client's rotated axes, so the opposite edge stays where
            // it was.
            Vector shift = rotate.Value.Transform(new Vector(xm * dx, ym * dy));
            Owner.Client.Width = startSize.Width + wm * dx;
            Owner.Client.Height = startSize.Height + hm * dy;
            Owner.Client.RenderTransformEx = TransformHelper.PackTransform(origin, rotate, new TranslateTransform(location.X + shift.X, location.Y + shift.Y), scaleTransform);
        }
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
            startPoint = e.GetPosition(Owner);
            startTransform = Owner.Client.RenderTransformEx;
            startSize = new Size(Owner.Client.Width, Owner.Client.Height);
            CaptureMouse();
            e.Handled = true;
        }
        protected override void OnMouseMove(MouseEventArgs e) {
            if (IsMouseCaptured) {
                OnDragging(e.GetPosition(Owner));
                e.Handled = true;
            }
        }
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
            ReleaseMouseCapture();
            e.Handled = true;
        }
    }
}
