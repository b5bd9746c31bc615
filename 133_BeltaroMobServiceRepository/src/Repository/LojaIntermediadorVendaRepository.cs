/*
 * Lists the active sale intermediaries linked to one branch, read by raw SQL from
 * MSQLDatabaseContext. On a failure the error is logged and not rethrown, so the method returns
 * null. A successful query with no rows returns an empty list instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;

namespace Beltaro.MobService.Repository.Repository
{
    public class LojaIntermediadorVendaRepository : ILojaIntermediadorVendaRepository 
    {
       public static ILog Log = LogManager.GetLogger(typeof(LojaIntermediadorVendaRepository));

        /// <summary>
        /// Lista de Intermediadores Novo - Loja
        /// </summary>
        /// <returns></returns>
       public IList<LojaIntermediadorVenda> GetList(string filial)
       {
           
            IList<LojaIntermediadorVenda> res = null;

            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    // Both the intermediary and its branch link must have INATIVO = 0, and the
                    // branch is matched by the FILIAL column against the given value. Rows come
                    // out in ascending ID_INTERMEDIADOR order, and the aliases name the
                    // LojaIntermediadorVenda properties to fill.
                    string sql = @"SELECT	A.ID_INTERMEDIADOR AS Id,  
		                                    A.NOME_FANTASIA	AS INTERMEDIADOR, 
		                                    B.IDCADINTTRAN AS IdCad,
                                            A.CNPJ AS Cnpj
                                FROM	LOJA_INTERMEDIADORES_TRANSACAO A
                                INNER JOIN LOJA_INTERMEDIADORES_TRANSACAO_FILIAL B ON A.ID_INTERMEDIADOR = B.ID_INTERMEDIADOR
                                INNER JOIN FILIAIS C ON B.COD_FILIAL = C.COD_FILIAL
                                WHERE A.INATIVO = 0 AND B.INATIVO = 0 
                                AND FILIAL = {0}
                                ORDER BY A.ID_INTERMEDIADOR asc";

                    res = db.Database.SqlQuery<LojaIntermediadorVenda> (sql, filial).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar lista de intermediadores de venda!", ex);
            }

            return res;
        }
    }
}
