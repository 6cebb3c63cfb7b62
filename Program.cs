/*
 * Registers one shared RegionManager and both module registries with Autofac, initializes the
 * middle module before the left one, then shows the view type registered for LeftRegion as the
 * window content.
 */
using System;
using System.Windows;
using Autofac;
using Microsoft.Practices.Prism.Regions;

namespace WpfMefPrismApp
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var regionManager = new RegionManager();
            var builder = new ContainerBuilder();
            builder.RegisterInstance(regionManager).As<IRegionManager>();
            builder.RegisterModule<MiddleModule.MiddleModuleRegistry>();
            builder.RegisterModule<LeftModule.LeftModuleRegistry>();
            var container = builder.Build();
            container.Resolve<MiddleModule.MiddleModule>().Initialize();
            container.Resolve<LeftModule.LeftModule>().Initialize();
            // The LeftRegion lookup throws if no view was registered there, and Autofac throws
            // unless that view type is itself registered.
            new Application().Run(new Window { Content = container.Resolve(regionManager.Views["LeftRegion"]) });
        }
    }
}
