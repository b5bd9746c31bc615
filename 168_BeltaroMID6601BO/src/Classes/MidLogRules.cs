/*
 * Writes audit rows to the MID_LOG table and purges old ones. GerarLog builds a MidLog from the
 * caller's values, takes the user id from the CURRENTUSER HTTP header and maps the change
 * operation to a log type, then hands the row to InsertMidLog, which saves it through a secure
 * MidLogDSDomainService. Limpeza_Mid_Log goes around the domain layer and runs raw SQL on the
 * ExtendedMID6601 context: first it selects a bounded batch of old ids, then it deletes exactly
 * those ids.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using ScopeOption = System.Transactions.TransactionScopeOption;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidLogDS;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Regras de negócio para log.
    /// </summary>
    public class MidLogRules : IDisposable
    {
        #region Metodos
        /// <summary>
        /// Saves one log row and returns once it is committed. DataLog is always overwritten with
        /// the current time. OnAfterAdd runs before the insert is queued, and RefreshKeys runs
        /// after SaveCustomChanges so the log object picks up its generated keys. Any failure is
        /// rethrown as a plain Exception prefixed "ERRMID:", and only the original message text is
        /// carried over.
        /// </summary>
        public static void InsertMidLog(MidLog log)
        {
            try
            {
                log.DataLog = DateTime.Now;

                using (var domainService = new MidLogDSDomainService())
                {
                    domainService.IsSecure = true;

                    log.OnAfterAdd();

                    domainService.InsertMidLog(log);
                    domainService.SaveCustomChanges();
                    log.RefreshKeys();
                }
            }
            catch (Exception ex)
            { throw new Exception("ERRMID: Erro ao cadastrar log! Erro: " + ex.Message.ToString()); }
        }

        /// <summary>
        /// The parameters are copied one-to-one into the log row. Only changeOperation and the
        /// request headers are transformed before InsertMidLog is called.
        /// </summary>
        public void GerarLog(
            string Origem,
            ChangeOperation changeOperation,
            int? idProduto,
            int? lxSituacaoServico,
            int? idCadastro,
            short? idUf,
            bool? indicaContingenciaAuto,
            int? idGpecon,
            Guid? idMidClient,
            string urlComunicacao,
            DateTime? dataAgendamento,
            string codigoAplicacao,
            Guid? idClientConfig,
            DateTime? dataInicial,
            DateTime? dataFinal,
            byte? lxAmbiente)
        {
            Dictionary<string, string> headers = ServiceHelper.GetHttpHeaders();
            Guid usuarioLogadoCodigo = new Guid();

            // The header name is matched without regard to case by upper-casing it. If no such
            // header exists or its value is not a valid Guid, UidUsuario keeps its default Guid
            // value.
            foreach (var item in headers)
            {
                if (item.Key.ToUpper() == "CURRENTUSER")
                {
                    Guid.TryParse(headers[item.Key], out usuarioLogadoCodigo);
                }
            }

            MidLog log = new MidLog()
            {
                UidUsuario = usuarioLogadoCodigo,
                DataLog = DateTime.Now,
                Origem = Origem,
                IdGpecon = idGpecon,
                IdCadastro = idCadastro,
                LxAmbiente = lxAmbiente,
                IndicaContingenciaAuto = indicaContingenciaAuto,
                IdProduto = idProduto,
                IdUf = idUf,
                LxSituacaoServico = lxSituacaoServico,
                DataInicial = dataInicial,
                DataFinal = dataFinal,
                IdClientConfig = idClientConfig,
                IdMidClient = idMidClient,
                UrlComunicacao = urlComunicacao,
                DataAgendamento = dataAgendamento,
                CodigoAplicacao = codigoAplicacao
            };

            // Only Insert, Update and Delete set LxTipoLog. Any other ChangeOperation leaves the
            // field at its default value.
            if (changeOperation == ChangeOperation.Insert)
            {
                log.LxTipoLog = Convert.ToByte(dmvLxTipoLog.INCLUSAO.Value);
            }
            if (changeOperation == ChangeOperation.Update)
            {
                log.LxTipoLog = Convert.ToByte(dmvLxTipoLog.ALTERACAO.Value);
            }
            if (changeOperation == ChangeOperation.Delete)
            {
                log.LxTipoLog = Convert.ToByte(dmvLxTipoLog.EXCLUSAO.Value);
            }

            InsertMidLog(log);
        }

        public void Dispose()
        { }
        #endregion

        /// <summary>
        /// Executar a rotina de limpeza dos registros na tabela mid_log
        /// </summary>
        /// <param name="iQuantidade">Quantos registros serão deletados</param>
        /// <param name="dtLimpeza">Data a ser usada como referência para exclusão</param>
        /// <param name="sFormato">Formato de data do Oracle</param>
        /// <param name="sMensagem">Variável de retorno caso tenha ocorrido exceções</param>
        public int Limpeza_Mid_Log(int iQuantidade, DateTime dtLimpeza, String sFormato, ref string sMensagem)
        {
            // SqlQry is declared outside the try block so the catch can report whichever statement
            // was last built, either the SELECT or the DELETE.
            sMensagem = "";
            String SqlQry = "";
            using (var ctx = new ExtendedMID6601())
            {
                try
                {
                    bool isOracle = ctx.Connection.ConnectionString.Contains("Oracle");
                    // With iQuantidade = 500 on SQL Server this gives "SELECT TOP (500) ID_LOG
                    // FROM LX_MID.MID_LOG WHERE DATA_LOG < {0}". On Oracle it gives "... WHERE
                    // DATA_LOG < TO_DATE({0}, {1}) AND ROWNUM <= 500". The ROWNUM limit is added
                    // whenever the connection string lacks "SqlClient".
                    SqlQry = "SELECT " + (isOracle ? "" : "TOP (" + iQuantidade.ToString() + ")") + " ID_LOG FROM LX_MID.MID_LOG ";
                    SqlQry = SqlQry + "WHERE DATA_LOG < " + (isOracle ? "TO_DATE({0}, {1})" : "{0}");
                    SqlQry = SqlQry + (ctx.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString());

                    // ExecuteStoreQuery binds these values to {0} and {1} as parameters. The date
                    // is always sent as text in yyyy-MM-dd HH:mm:ss form, so on Oracle sFormato
                    // must describe that same layout for TO_DATE.
                    object[] parametros = isOracle
                        ? new object[] { dtLimpeza.ToString("yyyy-MM-dd HH:mm:ss"), sFormato }
                        : new object[] { dtLimpeza.ToString("yyyy-MM-dd HH:mm:ss") };

                    //Carregando a lista de registros que serão deletados
                    List<Registros_Limpeza> Registros = ctx.ExecuteStoreQuery<Registros_Limpeza>(SqlQry, parametros).ToList();

                    //Significa que não há registros a serem excluídos
                    if (Registros == null || Registros.Count() == 0)
                    {
                        return 0;
                    }

                    //Definindo a cláusula Where que será colocada no Delete
                    StringBuilder strIN = new StringBuilder();
                    // Puts a comma before every id except the first. For example, ids 7, 9 and 12
                    // become "7,9,12".
                    foreach (Registros_Limpeza item in Registros)
                    {
                        if (strIN.ToString() != "")
                        {
                            strIN.Append(",");
                        }

                        strIN.Append(item.ID_LOG.ToString());
                    }

                    if (strIN.ToString() != "")
                    {
                        SqlQry = "DELETE FROM LX_MID.MID_LOG WHERE ID_LOG IN(" + strIN.ToString() + ")";

                        //Realizando a remoção dos registros
                        ctx.ExecuteStoreCommand(SqlQry);
                    }

                    // Returns the number of ids selected in this batch, which is at most
                    // iQuantidade. Callers can repeat the call until it returns 0.
                    return Registros.Count();
                }
                catch (System.Exception ex)
                {
                    // On any error the count is reported as 0, even if the DELETE has already run.
                    // The message plus the failing SQL text go back through sMensagem, and nothing
                    // is thrown.
                    sMensagem = ex.Message + " SQL= " + SqlQry;
                    return 0;
                }
            }
        }

        #region [ Classes de Apoio ]

        /// <summary>
        /// Row shape for ExecuteStoreQuery. The ID_LOG property is filled from the selected column
        /// of the same name.
        /// </summary>
        private class Registros_Limpeza
        {
            public int ID_LOG { get; set; }
        }

        #endregion
    }
}
