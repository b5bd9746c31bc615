/*
 * Removes a note's unneeded lots and its movements with authorised status codes, and checks
 * whether a stored distribution XML equals an envelope rebuilt from the lot, protocol and
 * cancellation parts. Exclui_Lotes_Desnecessarios finds lots of a note missing from a keep list
 * and passes their ids to transforma_lotes_log.Exclusao_Lote as comma-separated batches.
 * Compara_XML and Compara_XML_Inutilizacao build nfeProc or ProcInutNFe strings and compare them
 * by exact string equality. Each candidate that does not match is appended to the shared field
 * sXml_Distribuicao_Gerado_Log. Exclui_Movimentos_Invalidos deletes movements whose status appears
 * in sCodigos_Limpeza_Parcial_Autorizados.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.Composition;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using System.Data.Entity;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.Tools;
using Beltaro.MID6601.BO;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        #region Lote

        #region Exclui_Lotes_Desnecessarios
        private void Exclui_Lotes_Desnecessarios(Int32 idNota, List<Int32> lstLotes_Manter)
        {
            using (MidNotaLoteRules rule = new MidNotaLoteRules())
            {
                // Ids of lots of idNota not in lstLotes_Manter; if every lot is kept the list is
                // empty and nothing is logged or deleted.
                List<Int32> lstLotes_Excluir = rule.GetNotasLoteAux().Where(f => f.IdNota == idNota && !lstLotes_Manter.Contains(f.IdNotaLote)).Select(f => f.IdNotaLote).ToList();

                if (lstLotes_Excluir.IsNullOrEmpty())
                {
                    return;
                }

                StringBuilder strParametro = new StringBuilder();

                Int32 i = 0;

                foreach (Int32 id in lstLotes_Excluir)
                {
                    if (strParametro.Length != 0)
                    {
                        strParametro.Append(',');
                    }

                    strParametro.Append(id);

                    // Batches are sent when i reaches 10, 20 and so on, so with 25 ids the first
                    // batch holds 11 ids (positions 0 to 10), the second 10, and the last 4 go out
                    // after the loop.
                    if (i != 0 && i % 10 == 0)
                    {
                        if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        {
                            Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclui_Lotes_Desnecessarios", "Lotes excluidos", strParametro.ToString(), sNome_Arquivo_Log);
                        }

                        transforma_lotes_log.Exclusao_Lote(strParametro.ToString());
                        // A fresh builder makes the length check above start the next batch
                        // without a leading comma.
                        strParametro = new StringBuilder();
                    }

                    i++;
                }

                // Sends the ids left over after the last full batch.
                if (strParametro.Length > 0)
                {
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                    {
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclui_Lotes_Desnecessarios", "Lotes excluidos", strParametro.ToString(), sNome_Arquivo_Log);
                    }

                    transforma_lotes_log.Exclusao_Lote(strParametro.ToString());
                }
            }
        }
        #endregion

        #region Compara_XML
        private Boolean Compara_XML(String sXML_Lote,
                                    String sXML_Distribuicao,
                                    String sXML_Protocolo,
                                    String sXML_Retorno_Cancelamento)
        {
            // Namespace attribute, with a leading space, for the protNFe tag in the second and
            // third candidates; it is cleared when the protocol already has an xmlns, so no
            // duplicate is added.
            String _Xmlns = @" xmlns=""http://www.portalfiscal.inf.br/nfe""";

            String sProtocolo = sXML_Protocolo;

            if (sProtocolo.Contains("xmlns"))
            {
                _Xmlns = "";
            }

            List<String> lstXMLs_Possiveis = new List<String>();

            String sXML_NFe = utiltransfomadores.RetornarConteudoEntre(sXML_Lote, "<NFe", "</enviNFe>");

            // The lot's version is used only by the third candidate.
            String sVersao_310 = utiltransfomadores.GetConteudoAtributoRecursivo(sXML_Lote, "versao");
            String versao = utiltransfomadores.GetConteudoAtributoRecursivo(sXML_Distribuicao, "versao");

            // First candidate uses the protocol unchanged, under the version read from the
            // distribution XML.
            String sXML_Montado = "<nfeProc versao=\"" + versao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + sXML_NFe + sProtocolo + sXML_Retorno_Cancelamento + "</nfeProc>";

            if(sXML_Distribuicao != sXML_Montado)
            {
                lstXMLs_Possiveis.Add(sXML_Montado);
                sXml_Distribuicao_Gerado_Log = sXml_Distribuicao_Gerado_Log + "\r\n" + sXML_Montado;
            }

            // Second candidate adds the namespace after the protNFe version attribute; when _Xmlns
            // is empty the Replace changes nothing, so the candidate equals the first and is not
            // added to the list again.
            if (sXML_Distribuicao != sXML_Montado)
            {
                sProtocolo = sXML_Protocolo.Replace(@"<protNFe versao=""" + versao + @"""", @"<protNFe versao=""" + versao + @"""" + _Xmlns);

                sXML_Montado = "<nfeProc versao=\"" + versao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + sXML_NFe + sProtocolo + sXML_Retorno_Cancelamento + "</nfeProc>";

                if (sXML_Distribuicao != sXML_Montado && !lstXMLs_Possiveis.Contains(sXML_Montado))
                {
                    lstXMLs_Possiveis.Add(sXML_Montado);
                    sXml_Distribuicao_Gerado_Log = sXml_Distribuicao_Gerado_Log + "\r\n" + sXML_Montado;
                }
            }

            // Third candidate forces a 3.10 wrapper and rewrites a protNFe tagged 3.10 to the
            // lot's version.
            if (sXML_Distribuicao != sXML_Montado)
            {
                sProtocolo = sXML_Protocolo.Replace(@"<protNFe versao=""3.10""", @"<protNFe versao=""" + sVersao_310 + @"""" + _Xmlns);

                sXML_Montado = "<nfeProc versao=\"3.10\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + sXML_NFe + sProtocolo + sXML_Retorno_Cancelamento + "</nfeProc>";

                if (sXML_Distribuicao != sXML_Montado && !lstXMLs_Possiveis.Contains(sXML_Montado))
                {
                    lstXMLs_Possiveis.Add(sXML_Montado);
                    sXml_Distribuicao_Gerado_Log = sXml_Distribuicao_Gerado_Log + "\r\n" + sXML_Montado;
                }
            }

            // Each attempt runs only after the previous one failed to match, so the last built
            // candidate equals the distribution only if some attempt matched.
            if (sXML_Distribuicao == sXML_Montado)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Compara_XML_Inutilizacao
        private Boolean Compara_XML_Inutilizacao(String sXML_Lote,
                                                 String sXML_Distribuicao,
                                                 String sXML_Protocolo)
        {
            String versao = utiltransfomadores.GetConteudoAtributoRecursivo(sXML_Lote, "versao");

            // The closing tag is appended after the extracted content before the envelope is
            // built.
            String sInutNFe = utiltransfomadores.RetornarConteudoEntre(sXML_Lote, "<inutNFe ", "</inutNFe>") + "</inutNFe>";

            String sXML_Montado = "<ProcInutNFe versao=\"" + versao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + sInutNFe + sXML_Protocolo + "</ProcInutNFe>";

            // Only one candidate is built here; a mismatch is logged before returning false.
            if (sXML_Distribuicao == sXML_Montado)
            {
                return true;
            }
            else
            {
                sXml_Distribuicao_Gerado_Log = sXml_Distribuicao_Gerado_Log + "\r\n" + sXML_Montado;
                return false;
            }
        }
        #endregion

        #region Exclui_Movimentos_Invalidos
        private void Exclui_Movimentos_Invalidos(List<Int32> oLotes, ref String sMensagem_Teste)
        {
            using (MidNotaLoteMovRules notaLoteMovRule = new MidNotaLoteMovRules())
            {
                // sMensagem_Teste is passed by reference and updated at each step, so the caller
                // sees the last stage reached.
                sMensagem_Teste = "Selecionando Movimenots inválidos";
                Define_Situacao_Limpeza("Selecionando Movimenots inválidos");

                // Takes only the id and the two status codes of each movement of the given lots.
                var oMovimentos = notaLoteMovRule.GetNotaLotesMov().Where(f => oLotes.Contains(f.IdNotaLote)).Select(f => new { f.IdNotaLoteMov, f.CodStatus, f.CodStatusNota }).ToList();
                 
                foreach (var oMovimento in oMovimentos)
                {
                    // Codes are wrapped in commas so that a code such as 1 does not match inside
                    // ,12,; the authorised list therefore needs a comma before its first code and
                    // after its last for those codes to match. Either status field matching is
                    // enough.
                    if (sCodigos_Limpeza_Parcial_Autorizados.Contains(@"," + oMovimento.CodStatus + @",") ||
                        sCodigos_Limpeza_Parcial_Autorizados.Contains(@"," + oMovimento.CodStatusNota + @","))
                    {
                        sMensagem_Teste = "Excluindo Movimenots inválidos";
                        Define_Situacao_Limpeza("Excluindo Movimenots inválidos");

                        // Each matching movement is deleted by its own call, one id at a time.
                        transforma_lotes_log.Exclusao_Movimentos(oMovimento.IdNotaLoteMov.ToString());
                    }
                }
            }
        }
        #endregion
        
        #endregion
    }
}
