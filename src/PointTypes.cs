/*
 * Names eight positions around a rectangle: four corners and four edge midpoints.
 */
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Carousel.Customization {
    public enum PointTypes { LeftTop, LeftMiddle, LeftBottom, RightTop, RightMiddle, RightBottom, TopMiddle, BottomMiddle }
}
