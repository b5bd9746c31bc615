using System;

namespace Beltaro.DataService.Attributes
{
    /// <summary>
    /// Marks a feed action's parameter as a part of the OData path (the navigation's name that
    /// <see cref="ODataContainmentRoutingConvention"/> leaves among the route values); the binding itself is
    /// [FromUri]'s.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    public sealed class ODataUriAttribute : Attribute
    {
    }
}
