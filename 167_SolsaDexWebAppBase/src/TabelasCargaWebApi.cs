/*
 * Web API controller that lists the active load tables for one origin. GetTabelasCarga passes the
 * posted Config to EnumTabelasCarga. That method opens the ETL model from the "ETL" connection,
 * queries LJ_LX_ETL_TIPO and packs the rows or an error into a TabelasCargaResult, using
 * GetExceptionMessages for the error text.
 */
using SolsaDex.EDM;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Linq;
using System.Text;
using SolsaDex.WebApp.Base.Model;

namespace SolsaDex.WebApp.Base
{
    public class TabelasCargaWebApi : ApiController
    {
        #region Enum TabelasCarga

        private TabelasCargaResult EnumTabelasCarga(Config config)
        {
            TabelasCargaResult tabelasCargaResult = new TabelasCargaResult();
            tabelasCargaResult.Resultado = true;
            tabelasCargaResult.MensagemErro = string.Empty;

            var Origem = config.Origem;

            // Runs outside the try block, as does the Origem conversion below. A missing "ETL"
            // entry or a bad Origem therefore throws instead of returning a false Resultado.
            string cString = config.Connections.Where(it => it.Name.Equals("ETL")).Select(it => it.Connection).First();
            var edm = new SolsaDex.EDM.ETL(cString);
            edm.CommandTimeout = 6000;
            // Origem "2" becomes 2, a null Origem becomes 0, and "300" throws OverflowException.
            byte orig = Convert.ToByte(Origem);
            var TabelasCargaList = new List<TabelasCarga>();
            try
            {
                // Keeps only rows for this origin that are not INATIVO, sorted by table name; Data
                // is not mapped.
                TabelasCargaList = edm.LJ_LX_ETL_TIPO.Where(it => it.ORIGEM == orig && it.INATIVO == false)
                    .Select(it => new TabelasCarga
                    {
                        Tabela = it.DESC_ETL_TIPO,
                        DescEad = it.DESC_EAD,
                        IdEtlTipo = it.ID_ETL_TIPO,
                        CtrlEmpresa = it.CTRL_EMPRESA,
                        CtrlRede = it.CTRL_REDE,
                        CtrlFilial = it.CTRL_FILIAL
                    }).OrderBy(it => it.Tabela).ToList();
                // An empty list is reported as a failure with a message, and TabelasCargaList
                // stays null.
                if (TabelasCargaList.Count() == 0)
                {
                    tabelasCargaResult.Resultado = false;
                    tabelasCargaResult.MensagemErro = "Não foram encontradas tabelas para liberação de carga!";
                }
                else
                {
                    tabelasCargaResult.TabelasCargaList = TabelasCargaList.ToList();
                }
            }
            catch (Exception ex)
            {
                tabelasCargaResult.Resultado = false;
                tabelasCargaResult.MensagemErro = GetExceptionMessages(ex, $"Erro recuperando tabelas para carga.");
            }

            return tabelasCargaResult;

        }
        #endregion

        #region GetTabelasCarga
        [HttpPost]
        public TabelasCargaResult GetTabelasCarga(Config config)
        {

            TabelasCargaResult tabelasCargaResult = EnumTabelasCarga(config);
            return tabelasCargaResult;
        }
        #endregion

        #region Get exception messages
        /// <summary>
        /// Appends the optional prefix with no separator, then each message from the outermost
        /// exception down the InnerException chain, each stripped of two stock phrases, trimmed and
        /// ended with CRLF. Example: an outer message made only of both phrases, wrapping
        /// "Timeout", gives prefix + "\r\nTimeout\r\n".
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
