/*
 * Wires the left-hand category view into the shell. The Prism module adds LeftView to the region
 * named LeftRegion when it is initialized. The Autofac module registers that view and the view
 * models it depends on.
 */
using Autofac;
using LeftModule.View;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using System.ComponentModel.Composition;
using LeftModule.ViewModel;

namespace LeftModule
{
    [ModuleExport(typeof(LeftModule))]
    public class LeftModule : IModule
    {
        private readonly IRegionManager _regionManager;

        [ImportingConstructor]
        public LeftModule(IRegionManager regionManager)
        {
            _regionManager = regionManager;
        }

        public void Initialize()
        {
            // Passing a type rather than an instance leaves Prism to create the view when the
            // region is shown.
            _regionManager.RegisterViewWithRegion("LeftRegion", typeof(LeftView));
        }

    }

    public class LeftModuleRegistry : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);
            builder.RegisterType<LeftModule>();
            builder.RegisterType<LoadCategories>().As<ILoadCategories>();
            builder.RegisterType<DisplayCategories>().As<IDisplayCategories>();
            // Pins Autofac to the constructor taking IDisplayCategories, which resolves to
            // DisplayCategories and, through it, LoadCategories.
            builder.RegisterType<LeftView>().UsingConstructor(typeof (IDisplayCategories));
        }
    }
}
