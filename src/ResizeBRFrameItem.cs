/*
 * Diagonal sizing handle offset by the owner's full client width and height; drags call
 * CalcApplyDiff with xm=ym=0, wm=hm=1 and both constraint flags set.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeBRFrameItem : ResizeFrameItem {
        public ResizeBRFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "ResizeBRFrameItem";
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.NWSESizing;
        }
        public override void CalcLayout() {
            base.CalcLayout();
            var rect = Rect;
            // For a 200 by 80 client the base rectangle shifts by (200, 80).
            rect.X += OwnerClientRect.Width;
            rect.Y += OwnerClientRect.Height;
            Rect = rect;
        }
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 0, 0, 1, 1, true, true);
        }
    }
}
