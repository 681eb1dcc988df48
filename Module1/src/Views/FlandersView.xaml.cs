/*
 * Code-behind for the Flanders user control; the constructor loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Module1.Views
{
    public partial class FlandersView : UserControl
    {
        public FlandersView()
        {
            InitializeComponent();
        }
    }
}
