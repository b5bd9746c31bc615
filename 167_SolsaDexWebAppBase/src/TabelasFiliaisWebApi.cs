/*
 * Web API controller that returns the branches a load may target. GetTabelasFiliais hands the
 * posted Config to EnumTabelasFiliais. Depending on Origem and Operacao, that method either joins
 * LOJAS_VAREJO with W_LJ_LX_ETL_PARAMETRO_FILIAL or echoes back the single branch named in the
 * Config. The list, or an error message built by GetExceptionMessages, goes into a
 * TabelasFiliaisResult.
 */
using SolsaDex.WebApp.Base.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Http;

namespace SolsaDex.WebApp.Base
{
    public class TabelasFiliaisWebApi : ApiController
    {
        #region Enum TabelasFiliais
        private TabelasFiliaisResult EnumTabelasFiliais(Config config)
        {
            TabelasFiliaisResult tabelasFiliaisResult = new TabelasFiliaisResult();
            tabelasFiliaisResult.Resultado = true;
            tabelasFiliaisResult.MensagemErro = string.Empty;

            var codigoFilial = config.CodigoFilial;
            var filial = config.Filial;
            var Origem = config.Origem;

            // Outside the try block: without an "ETL" connection this First call throws, even on
            // the path that never queries the database.
            string cString = config.Connections.Where(it => it.Name.Equals("ETL")).Select(it => it.Connection).First();
            var edm = new SolsaDex.EDM.ETL(cString);
            edm.CommandTimeout = 6000;
            var tabelasFiliaisList = new List<LojasVarejo>();
            try
            {
                // Queries when Origem is "2" with Operacao 1, or whenever Operacao is 3. For
                // example, Origem "1" with Operacao 3 queries, while "2" with Operacao 2 does not.
                // A null Origem throws before Operacao is checked, and the catch below reports it.
                if ((Origem.Equals("2") && config.Operacao.Equals((byte)1)) || config.Operacao.Equals((byte)3))
                {
                    // The inner join keeps only stores that have a matching parameter row, ordered
                    // by CODIGO_FILIAL. A store with several matching rows appears once per row.
                    tabelasFiliaisList = (from entity0 in edm.LOJAS_VAREJO
                                          join entity1 in edm.W_LJ_LX_ETL_PARAMETRO_FILIAL
                                          on entity0.CODIGO_FILIAL equals entity1.CODIGO_FILIAL
                                          orderby entity0.CODIGO_FILIAL
                                          select new LojasVarejo
                                          {
                                              // Display text: code "01" with name "Centro" gives
                                              // "01 - Centro"; CodFilial comes from the joined
                                              // row.
                                              CodigoFilialDesc = entity0.CODIGO_FILIAL + " - " + entity0.FILIAL,
                                              CodigoFilial = entity0.CODIGO_FILIAL,
                                              Filial = entity0.FILIAL,
                                              CodFilial = entity1.COD_FILIAL,
                                          }).ToList();
                }
                else
                    tabelasFiliaisList.Add(new LojasVarejo { CodigoFilialDesc = $"{codigoFilial} - {filial}", CodigoFilial = codigoFilial, Filial = filial });
                // Only the query path can leave the list empty; the fallback always adds one
                // entry, even when CodigoFilial and Filial are null.
                if (tabelasFiliaisList.Count() == 0)
                {
                    tabelasFiliaisResult.Resultado = false;
                    tabelasFiliaisResult.MensagemErro = "Não foram encontradas filiais para liberação de carga!";
                }
                else
                {
                    tabelasFiliaisResult.TabelasFiliaisList = tabelasFiliaisList.ToList();
                }
            }
            catch (Exception ex)
            {
                tabelasFiliaisResult.Resultado = false;
                tabelasFiliaisResult.MensagemErro = GetExceptionMessages(ex, $"Erro recuperando tabelas para carga.");
            }

            return tabelasFiliaisResult;

        }
        #endregion

        #region GetTabelasFiliais
        [HttpPost]
        public TabelasFiliaisResult GetTabelasFiliais(Config config)
        {
            TabelasFiliaisResult tabelasFiliaisResult = EnumTabelasFiliais(config);
            return tabelasFiliaisResult;
        }
        #endregion

        #region Get exception messages
        /// <summary>
        /// Flattens the exception chain the same way as the load-table controller: prefix first,
        /// then outermost to innermost, each message cleaned and followed by CRLF.
        /// </summary>
        public string GetExceptionMessages(Exception source, string message = null)
        {
            StringBuilder strMessages = new StringBuilder();
            if (message != null)
            {
                strMessages.Append(message);
            }
            Action<Exception> concat = null;


            concat = e =>
            {
                if (e != null)
                {
                    strMessages.Append(e.Message.Replace("An error occurred while executing the command definition.", "")
                        .Replace("See the inner exception for details.", "").TrimEnd());
                    strMessages.Append("\r\n");
                    concat(e.InnerException);
                }
            };

            concat(source);

            return strMessages.ToString();
        }
        #endregion

    }
}
