/*
 * Vertical sizing handle offset from the base layout position by half the owner's client width and
 * the full client height; drags call CalcApplyDiff with only hm=1 nonzero and only the Y
 * constraint flag.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeVBFrameItem : ResizeFrameItem {
        public ResizeVBFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "ResizeVBFrameItem";
        }
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 0, 0, 0, 1, false, true);
        }
        public override void CalcLayout() {
            base.CalcLayout();
            var rect = Rect;
            rect.X += OwnerClientRect.Width / 2;
            rect.Y += OwnerClientRect.Height;
            Rect = rect;
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.VSizing;
        }
    }
}
