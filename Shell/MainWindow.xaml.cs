/*
 * Shell window built by InitializeComponent, shown before any module initializes.
 */
using System.Windows;

namespace Shell
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
