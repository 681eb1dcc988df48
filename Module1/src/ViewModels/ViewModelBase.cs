/*
 * Base view model that raises PropertyChanged for selection, header and title so that bound
 * controls refresh. Each setter raises the event only when the value really changes. It also lets
 * subclasses release a reused element from its current host.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace Module1.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        private bool isSelected;
        private string itemHeader;
        private string title;

        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        public string ItemHeader
        {
            get { return this.itemHeader; }
            set
            {
                if (this.itemHeader != value)
                {
                    this.itemHeader = value;
                    this.OnPropertyChanged("ItemHeader");
                }
            }
        }

        public string Title {
            get { return this.title; }
            // Only code in this assembly can set the title; bindings can still read it.
            internal set { 
                if (this.title != value) {
                    this.title = value;
                    this.OnPropertyChanged("Title");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The event field is null while nothing is subscribed, so it is checked before
            // raising.
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void DetachFromVisualParent(FrameworkElement visual) {
            // Only a ContentPresenter parent is handled; an element with no parent, or with
            // another parent type, is left as it is.
            ContentPresenter parent = VisualTreeHelper.GetParent(visual) as ContentPresenter;
            if (parent != null) {
                // Clearing Content removes the element from the presenter's visual tree, which
                // frees it to be placed elsewhere.
                parent.Content = null;
            }
        }
    }
}
