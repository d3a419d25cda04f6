/*
 * Selection frame: a Canvas holding the move area and the sizing, rotation and pivot handles of
 * its Client, laid out again each time the client raises Changed.
 */
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.Carousel.Customization {
    public class CustomizationFrameBase : Canvas {
        ICustomizationFrameClient clientCore;
        public ICustomizationFrameClient Client {
            get { return clientCore; }
            set {
                // Unsubscribing the old client keeps a replaced client from re-laying out this
                // frame.
                if (clientCore != null)
                    clientCore.Changed -= OnClientChanged;
                clientCore = value;
                clientCore.Changed += OnClientChanged;
                // The handles are rebuilt on every assignment; later children draw above earlier
                // ones, so the move area added first lies beneath the sizing, rotation and pivot
                // handles.
                Children.Clear();
                Children.Add(new MoveFrameItem(this));
                Children.Add(new ResizeTLFrameItem(this));
                Children.Add(new ResizeVTFrameItem(this));
                Children.Add(new ResizeTRFrameItem(this));
                Children.Add(new ResizeHLFrameItem(this));
                Children.Add(new ResizeHRFrameItem(this));
                Children.Add(new ResizeBLFrameItem(this));
                Children.Add(new ResizeVBFrameItem(this));
                Children.Add(new ResizeBRFrameItem(this));
                Children.Add(new RotateFrameItem(this));
                Children.Add(new TransformOriginFrameItem(this));
                // Lays out the new handles at once, before the client raises Changed.
                UpdateItems();
            }
        }
        void OnClientChanged(object sender, EventArgs e) {
            UpdateItems();
        }
        void UpdateItems() {
            // UpdateFromClient recomputes each handle's Rect, copies the client's
            // RenderTransformEx and redraws it.
            foreach (ResizeFrameItem item in Children)
                item.UpdateFromClient();
        }
    }
}
