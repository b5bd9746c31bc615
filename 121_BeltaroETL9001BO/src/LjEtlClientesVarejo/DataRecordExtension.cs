/*
 * Adds an extension that tells whether a data record has a column by trying to read it by name.
 */
using System.Data;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    public static class DataRecordExtension
    {        
        public static bool ExistsField(this IDataRecord field, string name)
        {
            try
            {
                // Any exception from this lookup, not only a missing column, makes the method
                // return false.
                _ = field[name];
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
