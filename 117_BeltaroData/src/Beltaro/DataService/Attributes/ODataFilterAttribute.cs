using System;
using System.Collections.Generic;
using Beltaro.DataService.Enum;

namespace Beltaro.DataService.Attributes
{
    /// <summary>
    /// The properties a feed action's clients may filter on, each with its comparison, given in pairs:
    /// [ODataFilter(Operator.Equals, "ID_LOJA", Operator.Equals, "ID_CAIXA", ...)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ODataFilterAttribute : Attribute
    {
        public ODataFilterAttribute(params object[] operatorsAndProperties)
        {
            var filters = new List<KeyValuePair<string, Operator>>();
            for (int i = 0; i + 1 < operatorsAndProperties.Length; i += 2)
                filters.Add(new KeyValuePair<string, Operator>((string)operatorsAndProperties[i + 1], (Operator)operatorsAndProperties[i]));
            Filters = filters.AsReadOnly();
        }

        /// <summary>Each property with its comparison, in the order given.</summary>
        public IList<KeyValuePair<string, Operator>> Filters { get; private set; }
    }
}
