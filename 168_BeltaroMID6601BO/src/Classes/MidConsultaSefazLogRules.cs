using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using System.Data.Objects;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Classe de Regras de negócio para o Log de Consulta SEFAZ
    /// </summary>
    public class MidConsultaSefazLogRules
    {
        /// <summary>
        /// Persiste na base de log
        /// </summary>
        /// <param name="consultaSefazLog">Diferente de nulo</param>
        public void Add(MidConsultaSefazLog consultaSefazLog)
        {
            // Each call opens its own context, so the row is committed by this SaveChanges alone
            // and nothing is shared with other calls.
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                MID_CONSULTA_SEFAZ_LOG entity = new MID_CONSULTA_SEFAZ_LOG
                {
                    ID_NOTA = consultaSefazLog.IdNota,
                    INICIO = consultaSefazLog.Inicio,
                    TEMPO = consultaSefazLog.Tempo,
                    ID_SERVICO_DETALHE = consultaSefazLog.IdServicoDetalhe,
                    IS_SUCESSO = consultaSefazLog.IsSucesso,
                    MENSAGEM = consultaSefazLog.Mensagem
                };
                edm.AddToMID_CONSULTA_SEFAZ_LOG(entity);
                edm.SaveChanges();
            }
        }

        /// <summary>
        /// Remove um bloco de registros anteriores à data, primeiro os de sucesso e, esgotados estes, os de erro.
        /// </summary>
        /// <returns>Retorna a quantidade de registro deletados</returns>
        public int Delete(int iQuantidade_Registros, DateTime dtInicio_Limpeza, string sFormato, out string sMensagem_SQL)
        {
            sMensagem_SQL = "";
            int iRetorno = Delete(iQuantidade_Registros, 1, dtInicio_Limpeza, sFormato, ref sMensagem_SQL);
            if (iRetorno == 0 && sMensagem_SQL == "")
                iRetorno = Delete(iQuantidade_Registros, 0, dtInicio_Limpeza, sFormato, ref sMensagem_SQL);
            return iRetorno;
        }

        /// <summary>
        /// Método que remove registros da tabela MID_CONSULTA_SEFAZ_LOG conforme os parâmetros da limpeza.
        /// </summary>
        /// <returns>Retorna a quantidade de registro deletados</returns>
        public int Delete(int iQuantidade_Registros, int IsSucesso, DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL)
        { 
            /* Obtém as consultasSefaz para exclusao */
            string sSQL = "";

            using(ExtendedMID6601 edm = new ExtendedMID6601())              
            {
                try
                {
                    // Oracle has no TOP, so the row limit goes through ROWNUM instead; SQL Server
                    // gets TOP. The provider is picked by searching the connection string for
                    // "Oracle" or "SqlClient".
                    sSQL = "SELECT " + (edm.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_CONSULTA_SEFAZ_LOG FROM LX_MID.MID_CONSULTA_SEFAZ_LOG WHERE IS_SUCESSO= " + IsSucesso.ToString() + " " +
                            "AND INICIO < " + (edm.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (edm.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "") +
                            (edm.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());

                    // Only the ids are read, and they map by column name onto
                    // ID_CONSULTA_SEFAZ_LOG, so the select list must keep that exact alias.
                    List<MidConsultaSefazLogExclusao> regras = edm.ExecuteStoreQuery<MidConsultaSefazLogExclusao>(sSQL).ToList();

                    /* retorna se não tiver nada para deletar */
                    if (regras == null || regras.Count() == 0)
                        return 0;

                    /* monta os ids das consultas sefaz a serem deletado para exclusao */
                    StringBuilder sIdConsultaSefazLog = new StringBuilder();

                    // Builds a comma list such as "12,15,20" for the IN clause; a separator is
                    // added only after the first id.
                    foreach (MidConsultaSefazLogExclusao item in regras)
                    {
                        if (sIdConsultaSefazLog.ToString() != "")
                        {                            
                            sIdConsultaSefazLog.Append(",");
                        }
                        sIdConsultaSefazLog.Append(item.ID_CONSULTA_SEFAZ_LOG.ToString());
                    }

                    #region Deleta Consulta Sefaz Log

                    if (sIdConsultaSefazLog.ToString() != "")
                    {
                        // The ids come from the integer column read above, so the list holds only
                        // numbers. A batch size of zero or less yields an empty list and no
                        // delete.
                        sSQL = "DELETE FROM LX_MID.MID_CONSULTA_SEFAZ_LOG WHERE ID_CONSULTA_SEFAZ_LOG IN(" + sIdConsultaSefazLog.ToString() + ")";
                        edm.ExecuteStoreCommand(sSQL);
                        // Returns the count selected, which is the number deleted as long as no
                        // other process removed those rows in the meantime.
                        return regras.Count();
                    }

                    #endregion

                }
                catch (Exception ex)
                {
                    // Errors are not thrown; the caller gets 0 and must check sMensagem_SQL, which
                    // also carries the failing SQL.
                    sMensagem_SQL = ex.Message + " SQL=" + sSQL;
                }
            }

            return 0;
        }
    }

    /// <summary>
    /// Classe que define os dados necessários para a exclusão das consultas realizadas à SEFAZ.
    /// </summary>
    public class MidConsultaSefazLogExclusao
    {
        /// <summary>
        /// Chave primária da entidade MidConsultasSefazLog.
        /// </summary>
        public int ID_CONSULTA_SEFAZ_LOG { get; set; }
    }

    /// <summary>
    /// Classe de Log da consulta Sefaz
    /// </summary>
    [Serializable]
    public class MidConsultaSefazLog
    {
        /// <summary>
        /// Id do de consulta sefaz
        /// </summary>
        public int IdConsultaSefazLog { get; set; }

        /// <summary>
        /// Id da Nota que referencia consulta
        /// </summary>
        public int IdNota { get; set; }

        /// <summary>
        /// Data e Hora do log 
        /// </summary>
        public DateTime Inicio { get; set; }

        /// <summary>
        /// Tempo da consulta
        /// </summary>
        public long Tempo { get; set; }

        /// <summary>
        /// Id do detalhe do serviço consultado
        /// </summary>
        public int IdServicoDetalhe { get; set; }

        /// <summary>
        /// Se teve sucesso
        /// </summary>
        public bool IsSucesso { get; set; }

        /// <summary>
        /// Mensagem da consulta
        /// </summary>
        public string Mensagem { get; set; }
    }
}
