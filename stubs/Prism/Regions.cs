// Stand-in for Prism 4 (Microsoft.Practices.Prism), which no registry serves for .NET Framework
// under this name. Only the types that 152_BeltaroTools names (IApplicationMainModule) are here;
// the back end calls none of their members.
namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// Manages the regions of a shell in which views are shown.
    /// </summary>
    public interface IRegionManager
    {
    }
}

namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>
    /// Loads and initializes the modules of a shell.
    /// </summary>
    public interface IModuleManager
    {
    }
}
