/*
 * Shared declarations for the editor: cursor kinds for handles, mouse event kinds, node kinds and
 * the contract an edited element meets so frames can read its size and set its transform;
 * CarouselLayoutItem implements that contract. CustomizeContainer is the editing surface: a left
 * click on one of its CarouselLayoutItems puts the selection frame, kept above the items, on it.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Input;

namespace DevExpress.Xpf.Carousel.Customization {
    public delegate void ClickHandler();

    public enum CursorInfo { Normal, HSizing, VSizing, Rotate, Move, NWSESizing, NESWSizing, Hand }
    public enum Events { MouseDown, MouseUp, MouseMove, MouseLeave }
  
    public interface ICustomizationFrameClient {
        event EventHandler Changed;
        double Width { get; set; }
        double Height { get; set; }
        Transform RenderTransformEx { get; set; }
        void UpdateLayout();
    }

    public enum NodeType { Line, BezieSpline }

    public class CustomizeContainer : Canvas {
        CustomizationFrameBase frame = new CustomizationFrameBase();
        public CustomizeContainer() {
            Children.Add(frame);
            Panel.SetZIndex(frame, int.MaxValue);
        }
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            CarouselLayoutItem item = e.Source as CarouselLayoutItem;
            if (item != null)
                frame.Client = item;
        }
    }
}
