/*
 * Shows the layout editor with two items; after OK it prints each item's text, size and centre.
 */
using System;
using System.Windows.Media;
using DevExpress.Xpf.Carousel.Customization;

namespace CustomizationExample {
    public static class Program {
        /// <summary>
        /// WPF windows must be created on a single-threaded apartment thread, so the attribute is
        /// needed for the dialog below.
        /// </summary>
        [STAThread]
        public static void Main() {
            CustomizationWindow window = new CustomizationWindow();
            CarouselLayoutItem first = new CarouselLayoutItem { Text = "First", Width = 200, Height = 80 };
            CarouselLayoutItem second = new CarouselLayoutItem { Text = "Second", Width = 120, Height = 60 };
            window.CustomizeContainer.Children.Add(first);
            window.CustomizeContainer.Children.Add(second);
            // The second item is placed 260 right and 120 down through RenderTransformEx; the
            // first keeps whatever transform it starts with.
            second.RenderTransformEx = new TranslateTransform(260, 120);
            // ShowDialog returns a nullable bool, so anything other than true prints nothing.
            if (window.ShowDialog() == true) {
                // Prints the two objects added above, as they stand once the dialog has closed.
                foreach (CarouselLayoutItem item in new[] { first, second })
                    Console.WriteLine("{0}: {1} x {2}, centre {3}", item.Text, item.Width, item.Height, item.FindCenter());
            }
        }
    }
}
