/*
 * Shared declarations for the editor: cursor kinds for handles, mouse event kinds, node kinds and
 * the contract an edited element meets so frames can read its size and set its transform;
 * CarouselLayoutItem implements that contract.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;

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
}
