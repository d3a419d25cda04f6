/*
 * Vertical sizing handle placed half the owner's client width to the right of the base layout
 * position; drags call CalcApplyDiff with xm=0, ym=1, wm=0, hm=-1 and only the Y constraint flag
 * set.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeVTFrameItem : ResizeFrameItem {
        public ResizeVTFrameItem(CustomizationFrameBase owner) : base(owner) {
            Name = "ResizeVTFrameItem";
        }   
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 0, 1, 0, -1, false, true);
        }
        public override void CalcLayout() {
            base.CalcLayout();
            var rect = Rect;
            rect.X += OwnerClientRect.Width / 2;
            Rect = rect;
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.VSizing;
        }
    }
}
