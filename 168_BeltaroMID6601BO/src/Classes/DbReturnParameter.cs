using System.Data;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Return value of a stored procedure run through <see cref="EFExtensions"/>: its
    /// <see cref="Value"/> is filled in after the command runs.
    /// </summary>
    public class DbReturnParameter
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public DbType DbType { get; set; }

        public ParameterDirection Direction { get { return ParameterDirection.ReturnValue; } }
    }
}
