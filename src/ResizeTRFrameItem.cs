/*
 * Diagonal sizing handle offset right by the owner's full client width; drags call CalcApplyDiff
 * with xm=0, ym=1, wm=1, hm=-1 and both constraint flags set.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeTRFrameItem : ResizeFrameItem {
        public ResizeTRFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "ResizeTRFrameItem";
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.NESWSizing;
        }
        public override void CalcLayout() {
            base.CalcLayout();
            var rect = Rect;
            rect.X += OwnerClientRect.Width;
            Rect = rect;
        }
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 0, 1, 1, -1, true, true);
        }
    }
}
