/*
 * Exposes an empty Prism module through MEF export, and separately registers that same class with
 * Autofac so an Autofac container can also resolve it.
 */
using Autofac;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using System.ComponentModel.Composition;

namespace MiddleModule
{
    [ModuleExport(typeof(MiddleModule))]
    public class MiddleModule : IModule
    {
        public void Initialize()
        {
        }
    }

    public class MiddleModuleRegistry : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);
            // Registered by its concrete type only, so it resolves as MiddleModule, not as
            // IModule.
            builder.RegisterType<MiddleModule>();
        }
    }
}
