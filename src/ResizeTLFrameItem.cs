/*
 * Diagonal sizing handle left at the base layout position; drags call CalcApplyDiff with xm=ym=1,
 * wm=hm=-1 and both constraint flags set.
 */
using System.Windows;

namespace DevExpress.Xpf.Carousel.Customization {
    public class ResizeTLFrameItem : ResizeFrameItem {
        public ResizeTLFrameItem(CustomizationFrameBase owner):base(owner) {
            Name = "ResizeTLFrameItem";
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.NWSESizing;
        }
        public override void OnDragging(Point p) {      
            CalcApplyDiff(p, 1, 1, -1, -1, true, true);
        }        
    }
}
