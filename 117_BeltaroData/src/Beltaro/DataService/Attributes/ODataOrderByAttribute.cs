using System;

namespace Beltaro.DataService.Attributes
{
    /// <summary>The property a feed action's results are ordered by ([ODataOrderBy("DT_VENDA")]).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ODataOrderByAttribute : Attribute
    {
        public ODataOrderByAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }
    }
}
