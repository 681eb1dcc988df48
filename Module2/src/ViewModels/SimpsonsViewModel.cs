/*
 * Exported view model for a tab titled Simpsons, holding five named child items and one
 * SimpsonsView that is created on first use and detached from its old host on every read.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows;

namespace Module2.ViewModels
{
    [Export(typeof(SimpsonsViewModel))]
    public class SimpsonsViewModel : ViewModelBase
    {
        /// <summary>
        /// Cached view, created on the first View read and reused on every later read.
        /// </summary>
        private FrameworkElement view;

        public SimpsonsViewModel()
        {
            Title = "Simpsons";
            IsSelected = false;

            Items = new ObservableCollection<ViewModelBase>();
            Items.Add(new ViewModelBase { Header = "Homer" });
            Items.Add(new ViewModelBase { Header = "Marge" });
            Items.Add(new ViewModelBase { Header = "Bart" });
            Items.Add(new ViewModelBase { Header = "Lisa" });
            Items.Add(new ViewModelBase { Header = "Maggie" });
        }

        public ObservableCollection<ViewModelBase> Items { get; set; }

        public FrameworkElement View
        {
            get
            {
                if (view == null)
                {
                    view = new Views.SimpsonsView();
                }
                // Clears any ContentPresenter still showing the cached view, so the same instance
                // can be placed in a new host.
                DetachFromVisualParent(view);
                return view;
            }
        }
    }
}
