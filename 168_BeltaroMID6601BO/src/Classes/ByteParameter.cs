using System.Data;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Input parameter of a stored procedure run through <see cref="EFExtensions"/> (FromStoredQuery), typed
    /// as DbType.Byte and given by position (no name), as MidNotaConsumoRules passes its values.
    /// </summary>
    public class ByteParameter<T>
    {
        public ByteParameter(T value)
        {
            Value = value;
        }

        public string Name { get; set; }

        public T Value { get; set; }

        public DbType DbType { get { return DbType.Byte; } }
    }
}
