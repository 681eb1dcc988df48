/*
 * Prism module found through its MEF export; Initialize adds a SimpsonsViewModel to the region
 * named MainRegion.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Module2.ViewModels;

namespace Module2
{
    [ModuleExport(typeof(Module2))]
    public class Module2 : IModule
    {
        /// <summary>
        /// MEF must set this before Initialize runs, since Initialize reads it.
        /// </summary>
        [Import]
        public IRegionManager RegionManager { private get; set; }

        public void Initialize()
        {
            RegionManager.RegisterViewWithRegion("MainRegion", typeof(SimpsonsViewModel));
        }
    }
}
