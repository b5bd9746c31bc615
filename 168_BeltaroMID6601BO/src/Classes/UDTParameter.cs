using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Table-valued parameter of a stored procedure: the rows in <see cref="Values"/> are sent
    /// under the name the element type's <see cref="UdtParameterMetada"/> attribute gives.
    /// </summary>
    public class UDTParameter<T>
    {
        public IEnumerable<T> Values { get; set; }
    }

    /// <summary>
    /// Creates <see cref="UDTParameter{T}"/> values.
    /// </summary>
    public static class UDTParameter
    {
        public static UDTParameter<T> Value<T>(IEnumerable<T> values)
        {
            return new UDTParameter<T> { Values = values };
        }

        public static UDTParameter<T> AsNull<T>()
        {
            return new UDTParameter<T> { Values = null };
        }
    }
}
