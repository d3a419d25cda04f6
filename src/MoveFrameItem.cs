/*
 * Transparent area over the whole client: dragging it moves the client by the drag, keeping its
 * size; it lies under the other handles.
 */
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Carousel.Customization {
    public class MoveFrameItem : ResizeFrameItem {
        public MoveFrameItem(CustomizationFrameBase owner)
            : base(owner) {
            Name = "MoveFrameItem";
        }
        protected override CursorInfo GetCursor() {
            return CursorInfo.Move;
        }
        public override void CalcLayout() {
            Rect = OwnerClientRect;
        }
        protected override void OnRender(DrawingContext drawingContext) {
            PaintHelper.Default.PaintTransparentMoveElement(drawingContext, Rect);
        }
        public override void OnDragging(Point p) {
            CalcApplyDiff(p, 1, 1, 0, 0, false, false);
        }
    }
}
