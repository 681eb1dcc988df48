/*
 * Declares a MEF-exported Prism module. After its region manager is injected, Initialize maps the
 * Flanders view model type onto the "MainRegion" region.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Modularity;
using Module1.ViewModels;
using Microsoft.Practices.Prism.MefExtensions.Modularity;

namespace Module1
{
    [ModuleExport(typeof(Module1))]
    public class Module1 : IModule
    {
        [Import]
        public IRegionManager RegionManager { private get; set; }

        public void Initialize()
        {
            // Prism resolves this type from the container when the region appears, rather than
            // creating it here.
            RegionManager.RegisterViewWithRegion("MainRegion", typeof(FlandersViewModel));
        }
    }
}
