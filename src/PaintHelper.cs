/*
 * Drawing routines for editor handles, shared through a Default instance created on first access
 * and reused afterwards; the visible shapes use a white fill and a black pen of width 1.
 */
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Carousel.Customization {
    public class PaintHelper {
        #region Statics
        static PaintHelper defaultInstance;
        public static PaintHelper Default {
            get {
                if (defaultInstance == null)
                    defaultInstance = new PaintHelper();
                return defaultInstance;
            }
        }
        #endregion
        public PaintHelper() {
            designElementsPenCore = new Pen(Brushes.Black, 1);
        }

        Pen designElementsPenCore = null;
        public Pen DesignElementsPen { get { return designElementsPenCore; } }
        public Brush TransparentBrush { get { return Brushes.Transparent; } }
        public Brush DesignElementsFill { get { return Brushes.White; } }

        /// <summary>
        /// Unlike CarouselLayoutItem.GetCenter, this includes the rectangle's X and Y.
        /// </summary>
        public Point GetCenter(Rect bounds) {
            return new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
        }

        public void PaintTransformOrigin(DrawingContext drawingContext, Rect rect) {
            // Circle inscribed in rect plus a crosshair; rect (46,26,8,8) gives centre (50,30)
            // with radius 4.
            drawingContext.DrawEllipse(DesignElementsFill, DesignElementsPen, GetCenter(rect), rect.Width / 2, rect.Height / 2);
            drawingContext.DrawLine(DesignElementsPen, new Point(GetCenter(rect).X, rect.Y), new Point(GetCenter(rect).X, rect.Bottom));
            drawingContext.DrawLine(DesignElementsPen, new Point(rect.X, GetCenter(rect).Y), new Point(rect.Right, GetCenter(rect).Y));
        }
        public void PaintTransparentMoveElement(DrawingContext drawingContext, Rect rect) {
            // A Transparent brush, unlike a null one, still takes part in WPF hit testing, so this
            // area catches the mouse while showing nothing.
            drawingContext.DrawRectangle(TransparentBrush, null, rect);
        }
        public void PaintOrdinalDragElement(DrawingContext drawingContext, Rect rect) {
            drawingContext.DrawRoundedRectangle(DesignElementsFill, DesignElementsPen, rect, 1, 1);
        }
    }
}
