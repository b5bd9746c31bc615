// Stands in for WCF RIA Services: the attributes that mark a domain service's operations and the
// members it exposes (System.ServiceModel.DomainServices.Server, .Hosting and the root namespace).
namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class QueryAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
        public bool IsComposable { get; set; } = true;
        public bool IsDefault { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class InsertAttribute : Attribute
    {
        public bool IsDefault { get; set; }
        public bool UsingCustomMethod { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class UpdateAttribute : Attribute
    {
        public bool IsDefault { get; set; }
        public bool UsingCustomMethod { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class DeleteAttribute : Attribute
    {
        public bool IsDefault { get; set; }
        public bool UsingCustomMethod { get; set; }
    }

    /// <summary>The method is no domain operation (nor found by name convention); the member is not exposed.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class IgnoreAttribute : Attribute { }

    /// <summary>The associated entities of this member are returned with the query results.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public sealed class IncludeAttribute : Attribute { }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>The domain service may be called by clients. Allowed more than once: the partial files of a service each carry it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class EnableClientAccessAttribute : Attribute { }
}

namespace System.ServiceModel.DomainServices
{
    /// <summary>Names a domain service for client code generation; CodeProcessor post-processes the generated code.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    public sealed class DomainIdentifierAttribute : Attribute
    {
        public DomainIdentifierAttribute(string identifier)
        {
            Name = identifier;
        }

        public string Name { get; }
        public Type CodeProcessor { get; set; }
    }
}
