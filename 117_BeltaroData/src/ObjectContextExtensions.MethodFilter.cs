namespace Beltaro.Data
{
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public static partial class ObjectContextExtensions
    {
        private static readonly ConditionalWeakTable<object, MethodInfo> methodFilters = new ConditionalWeakTable<object, MethodInfo>();

        /// <summary>
        /// Records on the service the query method whose filter the query being built applies
        /// (active), or clears it; GetMethodFilter reads it back.
        /// </summary>
        public static void SetMethodFilter(object service, MethodInfo method, bool active)
        {
            methodFilters.Remove(service);
            if (active && method != null)
                methodFilters.Add(service, method);
        }

        /// <summary>The query method SetMethodFilter recorded on the service, or null.</summary>
        public static MethodInfo GetMethodFilter(object service)
        {
            MethodInfo method;
            return methodFilters.TryGetValue(service, out method) ? method : null;
        }
    }
}
