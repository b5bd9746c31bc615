// Stand-in for Breeze.ContextProvider's BreezeConfig: the JSON settings of Breeze's data endpoints. A site
// changes them by a subclass (e.g. 118's CustomBreezeConfig), which Instance finds among the loaded assemblies
// that use this one.
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Breeze.ContextProvider
{
    public class BreezeConfig
    {
        private static readonly object _Lock = new object();
        private static BreezeConfig _Instance;
        private JsonSerializerSettings _Settings;

        /// <summary>The site's configuration: its own subclass of BreezeConfig when one is loaded, else this class.</summary>
        public static BreezeConfig Instance
        {
            get
            {
                lock (_Lock)
                {
                    if (_Instance == null)
                    {
                        var self = typeof(BreezeConfig).Assembly.GetName().Name;
                        var custom = AppDomain.CurrentDomain.GetAssemblies()
                            .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == self))
                            .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                            .FirstOrDefault(t => t != typeof(BreezeConfig) && typeof(BreezeConfig).IsAssignableFrom(t) && !t.IsAbstract);
                        _Instance = custom == null ? new BreezeConfig() : (BreezeConfig)Activator.CreateInstance(custom);
                    }
                    return _Instance;
                }
            }
        }

        public JsonSerializerSettings GetJsonSerializerSettings()
        {
            return _Settings ?? (_Settings = CreateJsonSerializerSettings());
        }

        /// <summary>
        /// Breeze's wire format: objects carry "$id" and "$type" (so that a client knows each entity's type and
        /// shared entities are written once, later as "$ref"), nulls are written, dates in ISO 8601.
        /// </summary>
        protected virtual JsonSerializerSettings CreateJsonSerializerSettings()
        {
            var settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Include,
                PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                TypeNameHandling = TypeNameHandling.Objects,
                TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
            };
            settings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd\\THH:mm:ss.fffK" });
            return settings;
        }
    }
}
