/*
 * Base view model whose IsSelected, Header and Title properties raise PropertyChanged only when
 * the new value differs, plus a helper that frees a visual from a ContentPresenter parent.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Module2.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        private bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        private string header;
        public string Header
        {
            get { return header; }
            set
            {
                if (header != value)
                {
                    header = value;
                    OnPropertyChanged("Header");
                }
            }
        }

        private string title;
        public string Title
        {
            get { return title; }
            // Only code in this assembly can set the title; SimpsonsViewModel sets it once in its
            // constructor.
            internal set
            {
                if (title != value)
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local means a subscriber leaving between the null check and
            // the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        protected void DetachFromVisualParent(FrameworkElement visual)
        {
            // Only a ContentPresenter parent is cleared; another parent type, or no parent, leaves
            // the visual as it is.
            ContentPresenter cp = VisualTreeHelper.GetParent(visual) as ContentPresenter;
            if (cp != null)
                cp.Content = null;
        }
    }
}
