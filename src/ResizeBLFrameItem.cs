/*
 * Diagonal sizing handle offset down by the owner's full client height; drags call CalcApplyDiff
 * with xm=1, ym=0, wm=-1, hm=1 and both constraint flags set.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeBLFrameItem : ResizeFrameItem {
        public ResizeBLFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "ResizeBLFrameItem";
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.NESWSizing;
        }
        public override void CalcLayout() {
            base.CalcLayout();
            var rect = Rect;
            rect.Y += OwnerClientRect.Height;
            Rect = rect;
        }
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 1, 0, -1, 1, true, true);
        }
    }
}
