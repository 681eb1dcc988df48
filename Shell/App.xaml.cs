using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Windows;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;

namespace Shell
{
    public partial class App : Application
    {
        /// <summary>
        /// Finds the modules in the program's folder, hands them the region manager, shows the window
        /// that holds MainRegion, and then initializes every module into it.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory));
            container.ComposeExportedValue<IRegionManager>(new RegionManager(container));
            new MainWindow().Show();
            foreach (IModule module in container.GetExportedValues<IModule>())
            {
                module.Initialize();
            }
        }
    }
}
