/*
 * Checks through a raw store query whether a table with the given name exists in the database.
 */
using System.Linq;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.Classes
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public static class ValidacoesBD
    {
        /// <summary>
        /// Verifica se tabela existe no banco de dados
        /// </summary>
        public static int VerificaExistenciaBD(string objectName, POS9531 context)
        {
            var sql = "SELECT TOP 1 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = {0}";
            // Gives 1 when a matching table is found and 0 otherwise, from FirstOrDefault on an
            // empty result; a null name is sent as an empty string.
            var res = context.ExecuteStoreQuery<int>(sql, objectName ?? string.Empty).FirstOrDefault();

            return res;
        }
    }
}
