/*
 * Tests load each module in its own container with a recording region manager in place of the real
 * one, check that it registers exactly one view model type with MainRegion, then resolve that type
 * and check its title, selection and item headers. A third test checks that setting a property
 * twice to the same value raises PropertyChanged once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Xunit;

public class ModuleTests
{
    /// <summary>
    /// Records registrations instead of resolving views, so no window or ItemsControl is needed.
    /// </summary>
    private class RecordingRegionManager : IRegionManager
    {
        public readonly List<(string Region, Type View)> Registered = new List<(string, Type)>();

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            Registered.Add((regionName, viewType));
        }
    }

    // Composes the module as the shell does, initializes it, and resolves what it registered with
    // MainRegion by that type's contract name, as the region manager does.
    private static object LoadIntoMainRegion(Type module, Type viewModel)
    {
        // The catalog holds only these two types, so the single IModule found must be this module.
        var container = new CompositionContainer(new TypeCatalog(module, viewModel));
        var regions = new RecordingRegionManager();
        // Composed before the modules are created, so a module importing IRegionManager receives
        // this recorder.
        container.ComposeExportedValue<IRegionManager>(regions);
        Assert.Single(container.GetExportedValues<IModule>()).Initialize();
        Assert.Equal(("MainRegion", viewModel), Assert.Single(regions.Registered));
        // Looked up the way RegionManager does, so this fails unless the view model is exported
        // under its own type's contract name.
        return container.GetExportedValue<object>(AttributedModelServices.GetContractName(viewModel));
    }

    [Fact]
    public void Module1ShowsFlandersSelected()
    {
        var flanders = Assert.IsType<Module1.ViewModels.FlandersViewModel>(
            LoadIntoMainRegion(typeof(Module1.Module1), typeof(Module1.ViewModels.FlandersViewModel)));
        Assert.Equal("Flanders", flanders.Title);
        Assert.True(flanders.IsSelected);
        // Module1 items expose ItemHeader, while Module2 items expose Header.
        Assert.Equal(new[] { "Ned", "Maude", "Rod", "Todd" }, flanders.Items.Select(i => i.ItemHeader));
    }

    [Fact]
    public void Module2ShowsSimpsonsUnselected()
    {
        var simpsons = Assert.IsType<Module2.ViewModels.SimpsonsViewModel>(
            LoadIntoMainRegion(typeof(Module2.Module2), typeof(Module2.ViewModels.SimpsonsViewModel)));
        Assert.Equal("Simpsons", simpsons.Title);
        Assert.False(simpsons.IsSelected);
        Assert.Equal(new[] { "Homer", "Marge", "Bart", "Lisa", "Maggie" }, simpsons.Items.Select(i => i.Header));
    }

    [Fact]
    public void ViewModelsNotifyOnlyRealChanges()
    {
        var flanders = new Module1.ViewModels.ViewModelBase();
        var simpsons = new Module2.ViewModels.ViewModelBase();
        AssertNotifiesOnce(flanders, "ItemHeader", () => flanders.ItemHeader = "Ned");
        AssertNotifiesOnce(simpsons, "Header", () => simpsons.Header = "Homer");
    }

    private static void AssertNotifiesOnce(INotifyPropertyChanged model, string propertyName, Action change)
    {
        var raised = new List<string>();
        model.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
        // The second call assigns the same value again, so a second notification would fail the
        // assertion.
        change();
        change();
        Assert.Equal(new[] { propertyName }, raised);
    }
}
