using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;

namespace Beltaro.Tools
{
    /// <summary>
    /// The local service bus this program is signed in to, as its LocalServiceBusSettings section
    /// configures it (user, applicationId): the application and user it runs as, the sign-in
    /// values it sends on to the services, and the addresses of the business services the bus
    /// publishes by name. Nothing here signs in to a bus, so the sign-in values stay empty and no
    /// business address is published.
    /// </summary>
    public static class LocalServiceBus
    {
        static readonly Dictionary<string, string> businessAddresses = new Dictionary<string, string>();

        static string Setting(string key)
        {
            Hashtable section = ConfigurationManager.GetSection("LocalServiceBusSettings") as Hashtable;
            return section == null ? null : section[key] as string;
        }

        public static Guid ApplicationId
        {
            get
            {
                Guid id;
                return Guid.TryParse(Setting("applicationId"), out id) ? id : Guid.Empty;
            }
        }

        public static string CurrentUserName
        {
            get { return Setting("user") ?? string.Empty; }
        }

        public static string CurrentCompany { get { return string.Empty; } }

        public static string AuthorizationToken { get { return string.Empty; } }

        public static string CurrentUser { get { return string.Empty; } }

        public static string AccessGroup { get { return string.Empty; } }

        public static string EconomicGroup { get { return string.Empty; } }

        public static string Environment { get { return string.Empty; } }

        public static Dictionary<string, string> BusinessAddresses
        {
            get { return businessAddresses; }
        }
    }
}
