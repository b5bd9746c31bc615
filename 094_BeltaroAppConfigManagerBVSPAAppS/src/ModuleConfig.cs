/*
 * Exposes a MEF-exported route registrar whose only job is handing back this assembly's embedded
 * resources for a module, delegating the lookup to AssemblyResources.
 */
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.AppConfigManager.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-appconfigmanager-bv-spaservices")]
    [ExportMetadata("ModuleId", "5222e56d-3e2b-4337-9c38-6ddd0f572911")]
    [ExportMetadata("ShellVersion", "5.2.0.20328")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IRouteRegistrar
        /// reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // GetType() yields the runtime type, so a subclass would anchor the lookup on its own
            // type.
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
