using System.Data;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Output parameter of a stored procedure run through <see cref="EFExtensions"/>: its
    /// <see cref="Value"/> is filled in after the command runs.
    /// </summary>
    public class DbOutputParameter
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public DbType DbType { get; set; }

        public ParameterDirection Direction { get { return ParameterDirection.Output; } }

        public static DbOutputParameter Create(string name, DbType dbType)
        {
            return new DbOutputParameter { Name = name, DbType = dbType };
        }
    }
}
