// Stand-in for Prism 4 (Microsoft.Practices.Prism), which NuGet does not serve here: only the members the modules call.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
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

    public class RegionManager : IRegionManager
    {
        public Dictionary<string, Type> Views { get; } = new Dictionary<string, Type>();

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            // A second view for the same region replaces the first here, whereas Prism keeps every
            // registered view.
            Views[regionName] = viewType;
        }
    }

    public class RegionMemberLifetimeAttribute : Attribute
    {
        public bool KeepAlive { get; set; }
    }
}
