/*
 * Horizontal sizing handle offset down by half the owner's client height; drags call CalcApplyDiff
 * with xm=1, wm=-1, ym=hm=0 and only the X constraint flag, pairing X with width as the vertical
 * handles pair Y with height.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeHLFrameItem : ResizeFrameItem {
        public ResizeHLFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "ResizeHLFrameItem";
        }
        
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 1, 0, -1, 0, true, false);
        }
        public override void CalcLayout() {
            base.CalcLayout();
            var rect = Rect;
            rect.Y += OwnerClientRect.Height / 2;
            Rect = rect;
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.HSizing;
        }
    }
}
