// Stand-in for Prism 4 (Microsoft.Practices.Prism and its MEF extensions), which no package
// registry serves: only the members that the modules and the shell call.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Modularity;

namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}

namespace Microsoft.Practices.Prism.MefExtensions.Modularity
{
    /// <summary>
    /// Exports the module under IModule, so a catalog finds every module; nothing reads the module type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ModuleExportAttribute : ExportAttribute
    {
        public ModuleExportAttribute(Type moduleType) : base(typeof(IModule))
        {
        }
    }
}

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        void RegisterViewWithRegion(string regionName, Type viewType);
    }

    /// <summary>
    /// A region is the ItemsControl that carries the attached RegionName. A view registered with it
    /// is taken from the container by its type's contract name and added to the region's Items.
    /// </summary>
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(OnRegionNameChanged));

        private static readonly Dictionary<string, ItemsControl> regions = new Dictionary<string, ItemsControl>();
        private readonly CompositionContainer container;

        public RegionManager(CompositionContainer container)
        {
            this.container = container;
        }

        public static void SetRegionName(DependencyObject element, string value)
        {
            element.SetValue(RegionNameProperty, value);
        }

        private static void OnRegionNameChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            regions[(string)e.NewValue] = (ItemsControl)element;
        }

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            object view = container.GetExportedValue<object>(AttributedModelServices.GetContractName(viewType));
            regions[regionName].Items.Add(view);
        }
    }
}
