// Stands in for WCF RIA Services (System.ServiceModel.DomainServices.Server): the context a domain
// service is initialized with, and the description of its operations found by attribute or by name.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Threading;

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperationType { Query, Submit, Invoke, Metadata }

    public class DomainServiceContext : IServiceProvider
    {
        private readonly IServiceProvider serviceProvider;

        public DomainServiceContext(IServiceProvider serviceProvider, DomainOperationType operationType)
        {
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
            OperationType = operationType;
        }

        public DomainOperationType OperationType { get; }

        /// <summary>The operation being run: set by Query, Invoke and, per entry, by Submit.</summary>
        public DomainOperationEntry Operation { get; internal set; }

        /// <summary>The caller: an IPrincipal the provider gives, else the thread's principal.</summary>
        public IPrincipal User => GetService(typeof(IPrincipal)) as IPrincipal ?? Thread.CurrentPrincipal;

        public object GetService(Type serviceType)
        {
            return serviceProvider.GetService(serviceType);
        }
    }

    public sealed class DomainOperationEntry
    {
        private readonly MethodInfo method;

        internal DomainOperationEntry(Type domainServiceType, MethodInfo method, DomainOperation operation)
        {
            this.method = method;
            DomainServiceType = domainServiceType;
            Operation = operation;
            AuthorizationAttributes = domainServiceType.GetCustomAttributes<AuthorizationAttribute>(true)
                .Concat(method.GetCustomAttributes<AuthorizationAttribute>(true)).ToList();
        }

        public string Name => method.Name;
        public DomainOperation Operation { get; }
        public Type DomainServiceType { get; }
        internal Type EntityType => method.GetParameters()[0].ParameterType;
        internal IList<AuthorizationAttribute> AuthorizationAttributes { get; }

        public object Invoke(DomainService domainService, object[] parameters)
        {
            try
            {
                return method.Invoke(domainService, parameters);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>
    /// The operations of a domain service type: methods marked Query, Invoke, Insert, Update or
    /// Delete; else, unless marked Ignore, a query is a method returning a sequence, and a submit
    /// method takes one entity, returns nothing and is named Insert/Add/Create..., Update/Change/Modify...
    /// or Delete/Remove...
    /// </summary>
    public sealed class DomainServiceDescription
    {
        private static readonly ConcurrentDictionary<Type, DomainServiceDescription> descriptions = new ConcurrentDictionary<Type, DomainServiceDescription>();
        private static readonly string[][] prefixes = { new[] { "Insert", "Add", "Create" }, new[] { "Update", "Change", "Modify" }, new[] { "Delete", "Remove" } };

        private DomainServiceDescription(Type domainServiceType)
        {
            DomainServiceType = domainServiceType;
            DomainOperationEntries = domainServiceType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => !m.IsSpecialName && !m.IsGenericMethodDefinition && typeof(DomainService).IsAssignableFrom(m.DeclaringType)
                    && m.DeclaringType.Assembly != typeof(DomainService).Assembly && !m.IsDefined(typeof(IgnoreAttribute), true))
                .Select(m => Classify(m) is DomainOperation op ? new DomainOperationEntry(domainServiceType, m, op) : null)
                .Where(e => e != null).ToList();
        }

        public Type DomainServiceType { get; }
        public IEnumerable<DomainOperationEntry> DomainOperationEntries { get; }

        public static DomainServiceDescription GetDescription(Type domainServiceType)
        {
            return descriptions.GetOrAdd(domainServiceType, t => new DomainServiceDescription(t));
        }

        public DomainOperationEntry GetQueryMethod(string queryName) => Find(DomainOperation.Query, queryName);

        public DomainOperationEntry GetInvokeOperation(string operationName) => Find(DomainOperation.Invoke, operationName);

        /// <summary>The Insert, Update or Delete method for the entity type: the one taking that type, else its nearest base.</summary>
        public DomainOperationEntry GetSubmitMethod(Type entityType, DomainOperation operation)
        {
            return DomainOperationEntries
                .Where(e => e.Operation == operation && e.EntityType.IsAssignableFrom(entityType))
                .OrderByDescending(e => Depth(e.EntityType)).FirstOrDefault();
        }

        private DomainOperationEntry Find(DomainOperation operation, string name)
        {
            return DomainOperationEntries.FirstOrDefault(e => e.Operation == operation && e.Name == name);
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType) depth++;
            return depth;
        }

        private static DomainOperation? Classify(MethodInfo method)
        {
            if (method.IsDefined(typeof(QueryAttribute), true)) return DomainOperation.Query;
            if (method.IsDefined(typeof(InvokeAttribute), true)) return DomainOperation.Invoke;
            ParameterInfo[] parameters = method.GetParameters();
            bool takesEntity = parameters.Length == 1 && method.ReturnType == typeof(void)
                && !parameters[0].ParameterType.IsValueType && parameters[0].ParameterType != typeof(string);
            if (method.IsDefined(typeof(InsertAttribute), true)) return takesEntity ? DomainOperation.Insert : (DomainOperation?)null;
            if (method.IsDefined(typeof(UpdateAttribute), true)) return takesEntity ? DomainOperation.Update : (DomainOperation?)null;
            if (method.IsDefined(typeof(DeleteAttribute), true)) return takesEntity ? DomainOperation.Delete : (DomainOperation?)null;
            if (takesEntity)
                for (int i = 0; i < prefixes.Length; i++)
                    if (prefixes[i].Any(p => method.Name.StartsWith(p, StringComparison.Ordinal)))
                        return DomainOperation.Insert + i;
            if (method.ReturnType != typeof(string) && typeof(Collections.IEnumerable).IsAssignableFrom(method.ReturnType))
                return DomainOperation.Query;
            return null;
        }
    }

    public class QueryDescription
    {
        public QueryDescription(DomainOperationEntry method, object[] parameterValues, bool includeTotalCount = false)
        {
            Method = method;
            ParameterValues = parameterValues ?? new object[0];
            IncludeTotalCount = includeTotalCount;
        }

        public DomainOperationEntry Method { get; }
        public object[] ParameterValues { get; }
        public bool IncludeTotalCount { get; }
    }

    public class InvokeDescription
    {
        public InvokeDescription(DomainOperationEntry method, object[] parameterValues)
        {
            Method = method;
            ParameterValues = parameterValues ?? new object[0];
        }

        public DomainOperationEntry Method { get; }
        public object[] ParameterValues { get; }
    }
}
