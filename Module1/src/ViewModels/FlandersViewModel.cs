/*
 * Exported view model for the Flanders group: it starts selected, holds four child items by
 * header, and keeps one lazily created view. Each read of View detaches that view from the
 * ContentPresenter hosting it.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;

namespace Module1.ViewModels
{
    [Export(typeof(FlandersViewModel))]
    public class FlandersViewModel : ViewModelBase
    {
        public FlandersViewModel()
        {
            this.Title = "Flanders";
            this.IsSelected = true;
            this.Items = new ObservableCollection<ViewModelBase>();
            Items.Add(new ViewModelBase() { ItemHeader = "Ned" });
            Items.Add(new ViewModelBase() { ItemHeader = "Maude" });
            Items.Add(new ViewModelBase() { ItemHeader = "Rod" });
            Items.Add(new ViewModelBase() { ItemHeader = "Todd" });
        }

        FrameworkElement view;
        public FrameworkElement View
        {
            get
            {
                // The view is created on first read only, so later reads reuse one instance.
                if (this.view == null)
                { 
                    this.view = new Views.FlandersView();
                }
                // A WPF element can have only one parent, so the cached view is first released
                // from its current presenter before it can be shown again.
                this.DetachFromVisualParent(this.view);
                return this.view;
            }
        }

        public ObservableCollection<ViewModelBase> Items { get; set; }
    }
}
