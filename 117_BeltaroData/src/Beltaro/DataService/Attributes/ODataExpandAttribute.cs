using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.DataService.Attributes
{
    /// <summary>The navigation properties a feed action's results come with, named in one text split by commas.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ODataExpandAttribute : Attribute
    {
        public ODataExpandAttribute(string navigationProperties)
        {
            NavigationProperties = navigationProperties.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0).ToList().AsReadOnly();
        }

        public IList<string> NavigationProperties { get; private set; }
    }
}
