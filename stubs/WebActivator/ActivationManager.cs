// Stand-in for WebActivator's activation: ASP.NET runs Run() before the application starts (the assembly's own
// System.Web.PreApplicationStartMethod), which runs the PreApplicationStartMethod methods of the site's
// assemblies and registers a module; the module's first Init, after Application_Start, runs the
// PostApplicationStartMethod methods, and the hosting environment's stop runs the ApplicationShutdownMethod ones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;

[assembly: PreApplicationStartMethod(typeof(WebActivator.ActivationManager), "Run")]

namespace WebActivator
{
    public static class ActivationManager
    {
        static bool _Started;

        public static void Run()
        {
            if (_Started) return;
            _Started = true;
            RunMethods<PreApplicationStartMethodAttribute>();
            RunMethods<WebActivatorEx.PreApplicationStartMethodAttribute>();
            HttpApplication.RegisterModule(typeof(StartMethodCallingModule));
            HostingEnvironment.RegisterObject(new ShutdownCaller());
        }

        internal static void RunMethods<T>() where T : BaseActivationMethodAttribute
        {
            foreach (var attribute in Assemblies().SelectMany(a => a.GetCustomAttributes(typeof(T), false).Cast<T>()))
                attribute.InvokeMethod();
        }

        static IEnumerable<Assembly> Assemblies()
        {
            return BuildManager.GetReferencedAssemblies().Cast<Assembly>().Where(a => !a.IsDynamic);
        }

        class StartMethodCallingModule : IHttpModule
        {
            static readonly object _Lock = new object();
            static bool _PostStarted;

            public void Init(HttpApplication context)
            {
                lock (_Lock)
                {
                    if (_PostStarted) return;
                    _PostStarted = true;
                    RunMethods<PostApplicationStartMethodAttribute>();
                }
            }

            public void Dispose() { }
        }

        class ShutdownCaller : IRegisteredObject
        {
            public void Stop(bool immediate)
            {
                try { RunMethods<ApplicationShutdownMethodAttribute>(); }
                finally { HostingEnvironment.UnregisterObject(this); }
            }
        }
    }
}
