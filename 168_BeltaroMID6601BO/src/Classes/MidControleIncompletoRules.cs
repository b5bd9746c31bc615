using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{    
    /// <summary>
    /// Classe de Regras de Negócio para a Tabela MID_CONTROLE_INCOMPLETO
    /// </summary>
    public class MidControleIncompletoRules : IDisposable
    {
        /// <summary>
        /// One context lives as long as this object and is used only by Insert_Update; callers must
        /// Dispose it. The other methods open their own contexts.
        /// </summary>
        ExtendedMID6601 edm = new ExtendedMID6601();

        /// <summary>
        /// Método que insere o registro na tabela MID_CONTROLE_INCOMPLETO
        /// </summary>
        /// <param name="IdNota">ID da Nota</param>
        /// <param name="sMensagem">Motivo que ficou incompleto</param>
        /// <param name="iProrrogar_Data_Alteracao">Numero de minutos que deve prorrogar a data da alteracao.</param>
        public void Insert_Update(int IdNota, string sMensagem, int iProrrogar_Data_Alteracao)
        {
            MID_CONTROLE_INCOMPLETO rc = edm.MID_CONTROLE_INCOMPLETO.Where(f => f.ID_NOTA == IdNota).FirstOrDefault();

            // The change date is pushed into the future, for example Now plus 30 minutes, and the
            // re-query check compares against it.
            DateTime dt = DateTime.Now.AddMinutes(iProrrogar_Data_Alteracao);

            if (rc == null)
            {
                rc = new MID_CONTROLE_INCOMPLETO
                {
                    ID_NOTA = IdNota,
                    DATA_INCLUSAO = DateTime.Now,
                    DATA_ALTERACAO = dt,
                    MENSAGEM = sMensagem.IsNullOrEmpty() ? null : sMensagem
                };

                edm.AddToMID_CONTROLE_INCOMPLETO(rc);
            }
            else
            {
                rc.DATA_ALTERACAO = dt;

                /* evita crescimento desmensurado do campo mensagem */
                if (!rc.MENSAGEM.IsNullOrEmpty() && rc.MENSAGEM.Length > 3000 /* 1000 erros eh demais*/)
                {
                    rc.MENSAGEM = "";
                }

                if (!sMensagem.IsNullOrEmpty())
                {
                    // Each new reason goes on its own line. When the field is null, += treats it
                    // as empty, so the text begins with a line break.
                    rc.MENSAGEM += "\r\n" + sMensagem;
                }
            }
            edm.SaveChanges();
        }

        /// <summary>
        /// Método que obtém os controles incompletos para execução
        /// </summary>
        /// <param name="iQuantidade">Quantidade de registros a obter</param>
        /// <param name="IdNota">Id da Nota para buscar maiores o filtra</param>
        /// <param name="sMensagem">Mensagem de erro</param>
        public List<Dados_Nota> GetControle_Incompleto(int iQuantidade, int IdNota, ref string sMensagem)
        {            
            sMensagem = "";

            string sSQL = "";

            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                /* Itens a processar */
                try
                {
                    // Paging by key: the next call passes the last ID_NOTA it received. On Oracle,
                    // ROWNUM is applied before ORDER BY, so the rows returned may not be the
                    // lowest ids.
                    sSQL = "SELECT " + (edm.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " ID_NOTA " +
                           "FROM LX_MID.MID_CONTROLE_INCOMPLETO " +
                           "WHERE ID_NOTA>" + IdNota.ToString() +
                           (edm.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString()) +
                           " ORDER BY ID_NOTA";

                    return edm.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();

                }
                catch (Exception ex)
                {
                    sMensagem = "Seleção de Registros de Controle Incompleto. Erro=" + ex.Message + " SQL= " + sSQL;
                }
            }

            // A null return means the query failed, while an empty list means nothing is pending;
            // sMensagem holds the error.
            return null;
        }

        /// <summary>
        /// Método que deleta registro da tabela com base na chave primária
        /// </summary>
        /// <param name="IdNota">Id da Nota</param>
        /// <param name="sMensagem">Mensagem de erro.</param>        
        public void Delete_Controle_Incompleto(string IdNota, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                try
                {
                    // Only entries that parse as long are kept, so "5, x,7" becomes "5,7". Input
                    // that is null or has no numbers at all produces an empty IN(), which the
                    // database rejects, and that error ends up in sMensagem.
                    string sIdNotas = string.Join(",", (IdNota ?? "").Split(',').Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));

                    edm.ExecuteStoreCommand("DELETE FROM LX_MID.MID_CONTROLE_INCOMPLETO WHERE ID_NOTA IN(" + sIdNotas + ")");

                }
                catch (Exception ex)
                {
                    sMensagem = "Exclusão de registros de Controle Incompleto. Erro=" + ex.Message + " SQL= " + sSQL;
                }
            }
        }

        /// <summary>
        /// Método que verifica se deve envia Email de controle incompleto, quando o controle incompleto existe a mais de três dias.
        /// </summary>
        /// <param name="IdNota">Id da Nota</param>
        /// <param name="sMensagem">Mensagem de erro.</param>        
        public Boolean GetControle_Incompleto_Envio_Email(int IdNota, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "SELECT DATA_INCLUSAO FROM LX_MID.MID_CONTROLE_INCOMPLETO WHERE ID_NOTA=" + IdNota.ToString();

                    Dados_Nota regras = edm.ExecuteStoreQuery<Dados_Nota>(sSQL).FirstOrDefault();
                    
                    // Returns true only when a control row exists and was inserted more than 3
                    // days ago.
                    return (!regras.IsNullOrEmpty() && !regras.DATA_INCLUSAO.IsNullOrEmpty() && regras.DATA_INCLUSAO.Value < DateTime.Now.AddDays(-3));
                }
                catch (Exception ex)
                {
                    sMensagem = "Verifica se envia email pois Controle Incompleto a muito tempo. Erro=" + ex.Message + " SQL= " + sSQL;
                }
            }

            // When the query fails this returns true, so the email is sent and sMensagem holds the
            // error.
            return true;
        }

        /// <summary>
        /// Método que verifica se possuiu nota não processada e recentes a quantidade de minutos especificada.
        /// </summary>
        public Boolean Pemite_Consulta_Sefaz(long nfnumero, string nfserie, int idcadastroemissor, int iIdProduto, DateTime dtHoraEmissao, DateTime dtReenvio, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                try
                {
                    string sEntidadeProduto = "";

                    // Only 1 and 2 map to a table. Any other product leaves the table name as
                    // MID_NOTA_, and the query failure falls through to the final return true.
                    switch (iIdProduto)
                    {
                        case 1:
                            sEntidadeProduto = "NFE";
                            break;
                        case 2:
                            sEntidadeProduto = "NFC";
                            break;
                    }


                    sSQL =  "SELECT nf.NF_EMISSAO, inc.DATA_ALTERACAO " +
                            "FROM LX_MID.MID_NOTA_" + sEntidadeProduto + " nf " +
                            "LEFT OUTER JOIN LX_MID.MID_CONTROLE_INCOMPLETO inc ON nf.ID_NOTA=inc.ID_NOTA " +
                            "WHERE " +
                            "nf.ID_CADASTRO_EMISSOR=" + idcadastroemissor.ToString() + " " +
                            "AND nf.NF_NUMERO=" + nfnumero.ToString() + " " +
                            "AND nf.NF_SERIE='" + (nfserie ?? "").Replace("'", "''") + "'";

                    Dados_Nota regras = edm.ExecuteStoreQuery<Dados_Nota>(sSQL).FirstOrDefault();

                    // When no invoice matches, this block is skipped and the method allows the
                    // query.
                    if (!regras.IsNullOrEmpty())
                    {
                        /* Sem data de alteração do controle incompleto valida somente a emissão, caso contrário valida também a data de reenvio. */
                        if (regras.DATA_ALTERACAO.IsNullOrEmpty())
                            return regras.NF_EMISSAO < dtHoraEmissao;
                        else
                            return (regras.NF_EMISSAO < dtHoraEmissao && regras.DATA_ALTERACAO < dtReenvio);
                    }
                }
                catch (Exception ex)
                {
                    sMensagem = "Verifica se o PDV pode enviar consulta a Sefaz. Erro=" + ex.Message + " SQL= " + sSQL;
                }
            }

            // Both a missing invoice and an error allow the query to the tax authority.
            return true;
        }

        public void Dispose()
        {
            edm.Dispose();
        }
    }
}
