/*
 * Reads the active sale intermediaries from the ljv_intermediador table of DatabaseContextUX and
 * returns them as the same LojaIntermediadorVenda type that the MSQLDatabaseContext-based
 * repository uses. Errors are logged and rethrown.
 */
using log4net;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class LojaIntermediadorVendaUXRepository : ILojaIntermediadorVendaUXRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(LojaIntermediadorVendaUXRepository));

        /// <summary>
        /// Retorna lista de intermediadores de venda
        /// </summary>
        /// <returns></returns>
        public IList<LojaIntermediadorVenda> GetList(string filial = null)
        {
            IList<LojaIntermediadorVenda> res;

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // The query takes no parameters and returns every row with inativo = 0; the
                    // quoted aliases map the columns to Id, IdCad, Cnpj and Intermediador.
                    string sql = $@"Select 
                                    ID_intermediador as 'Id',
                                    ID_Cad_Intermediador as 'IdCad',
                                    Cnpj_Intermediador as 'Cnpj',
                                    Intermediador as 'Intermediador'
                                from ljv_intermediador a
                                where a.inativo = 0
                                order by id ASC";

                    // An empty result yields an empty list rather than null.
                    res = db.Database.SqlQuery<LojaIntermediadorVenda>(sql).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar lista de motivos!", ex);
                throw;
            }

            return res;
        }
    }
}
