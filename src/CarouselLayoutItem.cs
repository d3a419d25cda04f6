/*
 * Placeholder shape for one item in the layout editor: it draws a translucent gray rounded box
 * with its Text and serves as a frame client whose transform is read and written through
 * RenderTransformEx. Each write through that property raises Changed and invalidates the parent,
 * which is how edits made by the frame handles reach listeners and get redrawn.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Globalization;

namespace DevExpress.Xpf.Carousel.Customization {
    public class CarouselLayoutItem : Shape, ICustomizationFrameClient {
        Size pivotSize = new Size(4, 4);
        Point originCore = new Point(double.NaN, double.NaN);
        public CarouselLayoutItem() {
            this.Stroke = Brushes.Black;
            this.Fill = Brushes.LightGray;
            NodeType = NodeType.BezieSpline;
            Magnify = 1.0 / 7.0;
            Opacity = 0.6;
        }

        public NodeType NodeType { get; set; }
        public double Magnify { get; set; }
        public string Text { get; set; }
        protected override Geometry DefiningGeometry {
            get { return new RectangleGeometry(ClientBounds, 3, 3); }
        }
        public Rect ClientBounds {
            get { return new Rect(0, 0, Width, Height); }
        }
        public Point FindCenter() {
            ScaleTransform scaleTransform;
            TranslateTransform origin;
            RotateTransform rotate;
            TranslateTransform location;
            TransformHelper.UnpackTransforms(RenderTransformEx, out origin, out rotate, out location, out scaleTransform);
            // Pivot position in the parent: location plus origin, with scale ignored; location
            // (100,50) and origin (20,10) give (120,60).
            return new Point(location.X + origin.X, location.Y + origin.Y);
        }
        protected override void OnRender(DrawingContext drawingContext) {
            // Draws the box and text itself without calling base rendering; Text must be set
            // first, as FormattedText takes a non-null string.
            Pen pen = new Pen(Stroke, 2);
            drawingContext.DrawRoundedRectangle(Fill, pen, ClientBounds, 1, 1);
            drawingContext.DrawText(new FormattedText(Text, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, new Typeface("Arial"), 14, Brushes.Red), new Point(0, 0));
        }
        protected override Size ArrangeOverride(Size finalSize) {
            return base.ArrangeOverride(finalSize);
        }
        public event EventHandler Changed;
        public void RaiseChanged() {
            if (Changed != null)
                Changed(this, null);
        }
        /// <summary>
        /// Centre relative to the rectangle's own corner, ignoring X and Y: (10,10,40,20) gives
        /// (20,10).
        /// </summary>
        protected Point GetCenter(Rect rect) { return new Point(rect.Width / 2, rect.Height / 2); }

        protected void DoUpdate() {
            RaiseChanged();
            if (Parent != null) 
                ((UIElement)Parent).InvalidateVisual();                     
        }

        public Transform RenderTransformEx {
            get { return RenderTransform; }
            // Assigning RenderTransform directly skips DoUpdate, so Changed would not fire and the
            // parent would not redraw.
            set { RenderTransform = value;DoUpdate();  }
        }

        #region ICustomizationFrameClient Members

        void ICustomizationFrameClient.UpdateLayout() {
            this.UpdateLayout();            
        }

        #endregion
    }
}
