/*
 * Code-behind for the XAML view; its constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Module2.Views
{
    public partial class SimpsonsView : UserControl
    {
        public SimpsonsView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
