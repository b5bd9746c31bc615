using Beltaro.MobService.Model.LGPD;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    /// <summary>
    /// Data-privacy purposes: a customer's consents in the central database (POS), the purposes
    /// offered in the local database (UX).
    /// </summary>
    public class LgpdRespository : ILgpdRespository
    {
        public static ILog Log = LogManager.GetLogger(typeof(LgpdRespository));

        /// <summary>
        /// Every purpose the customer has a consent row for, with the consent flag.
        /// </summary>
        public IList<ClienteVarejoFinalidade> GetClienteFinalidades(string codigoCliente)
        {
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    string sql = @"SELECT A.ID_FINALIDADE AS IdFinalidade,
                                          A.ID_AMBIENTE AS IdAmbiente,
                                          A.CODIGO AS Codigo,
                                          A.DESCRICAO AS Descricao,
                                          CONVERT(VARCHAR(10), A.ID_SERVER) AS DdServer,
                                          A.INATIVO AS Inativo,
                                          B.DATA_PARA_TRANSFERENCIA AS DataParaTransferencia,
                                          B.CODIGO_CLIENTE AS CodigoCliente,
                                          B.CONSENTIDO AS Consentido
                                   FROM LGPD_FINALIDADE A
                                   INNER JOIN CLIENTE_VAR_FINALIDADE B ON A.ID_FINALIDADE = B.ID_FINALIDADE
                                   WHERE B.CODIGO_CLIENTE = {0}";

                    return db.Database.SqlQuery<ClienteVarejoFinalidade>(sql, codigoCliente).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar as finalidades do cliente!", ex);
                throw;
            }
        }

        /// <summary>
        /// Active purposes: all of them when the customer accepted the pop-up, otherwise only the
        /// mandatory ones.
        /// </summary>
        public IList<OnTrustResponse> GetClienteFinalidadesUX(bool aceite)
        {
            try
            {
                using (var db = new DatabaseContextUX())
                {
                    string sql = @"SELECT ID_FINALIDADE AS IdFinalidade,
                                          CODIGO_FINALIDADE AS Codigo,
                                          DESC_FINALIDADE AS Descricao,
                                          INATIVO AS Inativo,
                                          TEXTO_DESCRITIVO AS TextoDescritivo,
                                          INDICA_OBRIGATORIO AS IndicaObrigatorio
                                   FROM LPD_FINALIDADE
                                   WHERE INATIVO = 0 AND (INDICA_OBRIGATORIO = 1 OR {0} = 1)";

                    return db.Database.SqlQuery<OnTrustResponse>(sql, aceite ? 1 : 0).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar as finalidades da LGPD!", ex);
                throw;
            }
        }
    }
}
