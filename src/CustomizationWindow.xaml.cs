/*
 * Dialog around the editing surface: it exposes the container named in XAML and ends with
 * DialogResult true for OK and false for Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DevExpress.Xpf.Carousel.Customization {
    public partial class CustomizationWindow : Window {
        public CustomizationWindow() {
            InitializeComponent();            
        }
        public CustomizeContainer CustomizeContainer { get { return customizeContainer1; } }
        private void OkButton_Click(object sender, RoutedEventArgs e) {
            // Setting DialogResult closes a window shown with ShowDialog.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }
    }
}
