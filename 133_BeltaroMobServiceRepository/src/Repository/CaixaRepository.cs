/*
 * Fetches the operator IDs of open cash registers from LJV_CAIXA_CTRL through a ConectorPOS
 * connection using a raw SQL query, and returns them as a list of ints typed as object.
 */
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.POSConector.BM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class CaixaRepository : ICaixaRepository
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(CaixaRepository));

        public CaixaRepository() { }

        public object OperadoresCaixasAbertos()
        {
            List<int> list = new List<int>();

            try
            {
                ConectorPOS conectorJob = new ConectorPOS();
                string sqlOperadores = "SELECT ID_OPERADOR_CAIXA FROM LJV_CAIXA_CTRL WHERE DATA_HORA_FECHAMENTO ISNULL" +
                                        " AND MOBILE=1 AND LX_APLICACAO_EXTERNA=1"; //Filtrando apenas operadores no mobile com caixas abertos

                // Any failure here is only logged, so the caller gets the empty list created above
                // instead of an exception and cannot tell an error apart from no matching rows.
                list = conectorJob.Database.SqlQuery<int>(sqlOperadores).ToList<int>();
            }
            catch (Exception e)
            {
                Log.Error("Erro ao buscar operadores de caixas abertos", e);
            }

            return list;
        }
    }
}
