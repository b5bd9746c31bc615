using System;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Names the database parameter a table-valued parameter's element type is sent as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public abstract class UdtParameterMetada : Attribute
    {
        protected UdtParameterMetada(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
