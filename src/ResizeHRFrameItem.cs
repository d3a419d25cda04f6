/*
 * Horizontal sizing handle offset by the owner's full client width and half its height; drags call
 * CalcApplyDiff with only wm=1 nonzero and only the X constraint flag.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeHRFrameItem : ResizeFrameItem {
        public ResizeHRFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "ResizeHRFrameItem";
        }
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 0, 0, 1, 0, true, false);
        }
        public override void CalcLayout() {
            base.CalcLayout();
            var rect = Rect;
            // For a 200 by 80 client the base rectangle shifts by (200, 40).
            rect.Y += OwnerClientRect.Height / 2;
            rect.X += OwnerClientRect.Width;
            Rect = rect;
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.HSizing;
        }
    }
}
