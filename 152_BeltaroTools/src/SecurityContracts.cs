using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Beltaro.Tools
{
    /// <summary>
    /// Entity stored per tenant: ID_BELTARO is set from the current user when it is added.
    /// </summary>
    public interface IBeltaro
    {
        int ID_BELTARO { get; set; }
    }

    /// <summary>
    /// Entity stored per economic group: ID_GPECON is set from the current user when it is added.
    /// </summary>
    public interface IGpecon
    {
        int ID_GPECON { get; set; }
    }

    /// <summary>
    /// What the data contexts know of the user of the current request, read from its headers.
    /// The implementation lives in Beltaro.Business.Tools (class SecurityHelper) and is loaded
    /// through ImplementationHelper.
    /// </summary>
    public interface ISecurityHelper
    {
        int? GetCurrentIdBeltaro(string connectionName, Dictionary<string, string> headers);

        int? GetCurrentIdGpecon(Dictionary<string, string> headers);

        bool IsUserMultiGpecon(Dictionary<string, string> headers);

        /// <summary>
        /// Branches the user may see; null when the request does not restrict them.
        /// </summary>
        int[] GetCurrentUserBrandInfo(Dictionary<string, string> headers);

        Guid? GetCurrentApplicationId(Dictionary<string, string> headers);

        int? GetCurrentApplicativeId(Dictionary<string, string> headers);

        string GetConnectionString(string connectionName, Dictionary<string, string> headers);
    }

    /// <summary>
    /// Creates the implementation of T that an assembly the caller does not reference holds:
    /// GetInstance("SecurityHelper", "Beltaro.Business.Tools") loads that assembly and makes the
    /// class named SecurityHelper in it.
    /// </summary>
    public static class ImplementationHelper<T> where T : class
    {
        public static T GetInstance(string className, string assemblyName)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName)
                                ?? Assembly.Load(assemblyName);
            Type type = assembly.GetTypes().FirstOrDefault(t => (t.FullName == className || t.Name == className) && typeof(T).IsAssignableFrom(t) && !t.IsAbstract);
            if (type == null)
                throw new TypeLoadException(string.Format("{0} implementing {1} not found in {2}.", className, typeof(T).Name, assemblyName));
            return (T)Activator.CreateInstance(type);
        }
    }

    /// <summary>
    /// A value of a domain and its text.
    /// </summary>
    public struct DomainKeyPair
    {
        public string Value { get; set; }

        public string DisplayName { get; set; }
    }
}
