/*
 * Finds the contingency note that pairs with an authorized note and returns its access key.
 * ProcuraNotaContingencia loads the authorized XML into xmlM0020, picks candidate notes from
 * MidNotaNfcRules and copies each into a Contingencia, then tries them one by one. Each try puts
 * the candidate into xmlContingencia and calls GetConteudoNotaParaCancelamentoPorSubstituicao.
 * That method asks XmlSefaz to validate the pair using four flag fields, and on success reads
 * CNPJ, series, number and key from the candidate. The search rewrites those flag fields before
 * each try, so validation depends on the last values it set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.MIDe;
using System.Security.Cryptography.X509Certificates;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
	#region classe auxiliar

	/// <summary>
	/// Holds the two XMLs being compared and the validation flags as instance state, so one
	/// instance serves one search at a time.
	/// </summary>
	public class CancelamentoPorSubstituicao
	{
		public static int tpEventoCancelamento = 110111;
		public static int tpEventoCancelamentoSubstituicao = 110112;
		private Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores utiltransfomadores;
		private Beltaro.MID6600.BO.SEFAZ.Transformadores.XmlSefaz xmlSefaz;
		private string xmlM0020;
		private string xmlContingencia;
		/// <summary>
		/// Rejection status codes from Util, loaded once per instance and read by
		/// EhCodigoDeRejeicaoDoCancelamentoForaPrazo.
		/// </summary>
		private List<string> codigosRejeicaoCancelamentoForaPrazo;
		/// <summary>
		/// These four flags are passed straight to the XmlSefaz validator; ProcuraNotaContingencia
		/// overwrites them on each pass, and these initial values match its first, strictest pass.
		/// </summary>
		private bool bDestinatarioCompleto = true;
		private bool bValidarCPF = false;
		private bool bItensOrdenados = true;
		private bool bValidarItens = false;

        /// <summary>
        /// Leaves xmlM0020 and xmlContingencia null, so validation returns false until they are
        /// assigned (ProcuraNotaContingencia assigns both); XmlSefaz gets a fixed argument here
        /// instead of a tpAmb parameter.
        /// </summary>
        public CancelamentoPorSubstituicao()
        {
            CarregaCodigosRejeicaoCancelamentoForaPrazo();
            utiltransfomadores = new Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores();
            xmlSefaz = new Beltaro.MID6600.BO.SEFAZ.Transformadores.XmlSefaz("2");
        }

        public CancelamentoPorSubstituicao(string tpAmb, string xmlM0020, string xmlContingencia)
        {
            CarregaCodigosRejeicaoCancelamentoForaPrazo();
            utiltransfomadores = new Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores();
            xmlSefaz = new Beltaro.MID6600.BO.SEFAZ.Transformadores.XmlSefaz(tpAmb);
            this.xmlM0020 = xmlM0020;
            this.xmlContingencia = xmlContingencia;
        }

        private void CarregaCodigosRejeicaoCancelamentoForaPrazo()
        {
            Util util = new Util();
            codigosRejeicaoCancelamentoForaPrazo = util.Codigos_Rejeicao_Cancelamento_Fora_Prazo(true);
        }

        /// <summary>
        /// Returns false without calling the validator when either XML is null or empty.
        /// </summary>
        private bool ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao()
        {
            if (!String.IsNullOrEmpty(xmlM0020) && !String.IsNullOrEmpty(xmlContingencia))
                return xmlSefaz.ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao(xmlM0020, xmlContingencia, bDestinatarioCompleto, bValidarCPF, bItensOrdenados, bValidarItens);
            else
                return false;
        }

        /// <summary>
        /// Reads CNPJ, serie, nNF and the infNFe Id attribute by tag name; returns null for a null
        /// or empty XML.
        /// </summary>
        private InformacoesNfceCancelamentoSubs GetConteudoParaCancelamentoDoXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                // The emitter id is looked up from the same CNPJ tag, read a second time. chNfe is
                // the infNFe Id with every "NFe" substring removed.
                return new InformacoesNfceCancelamentoSubs()
                {
                    cnpj = utiltransfomadores.GetConteudoTag(xml, "CNPJ"),
                    idCadastroEmissor = new Beltaro.MID6601.BO.Classes.MidPfjRules().GetIdMidPfjByCnpj(utiltransfomadores.GetConteudoTag(xml, "CNPJ")),
                    nfSerie = utiltransfomadores.GetConteudoTag(xml, "serie"),
                    nfNumero = utiltransfomadores.GetConteudoTag(xml, "nNF"),
                    chNfe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xml, "infNFe"), "Id").Replace("NFe", "")
                };
            }
            return null;
        }

        /// <summary>
        /// Data comes from xmlContingencia, not xmlM0020, so the result describes the candidate
        /// note; null means the pair failed validation or an XML was missing.
        /// </summary>
        public InformacoesNfceCancelamentoSubs GetConteudoNotaParaCancelamentoPorSubstituicao()
        {
            if (ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao())
            {
                return GetConteudoParaCancelamentoDoXml(xmlContingencia);
            }
            return null;
        }

        /// <summary>
        /// Delegates the lookup to MidNotaProcessoIncompletoRules and disposes it once the key is
        /// returned.
        /// </summary>
        public string GetNfcChaveNotaParaCancelamentoPorSubstituicao(int idCadastroEmissor, string nfSerie, long nfNumero)
        {
            using(Beltaro.MID6601.BO.Classes.MidNotaProcessoIncompletoRules oProcesso = new Beltaro.MID6601.BO.Classes.MidNotaProcessoIncompletoRules())
            {
                return oProcesso.GetNfcChaveNotaParaCancelamentoPorSubstituicao(idCadastroEmissor, nfSerie, nfNumero);
            }
        }

        /// <summary>
        /// Exact string match against the loaded codes. A null codStatus yields false, because even
        /// a null entry in the list would make FirstOrDefault return null.
        /// </summary>
        public bool EhCodigoDeRejeicaoDoCancelamentoForaPrazo(string codStatus)
        {
            return codigosRejeicaoCancelamentoForaPrazo.Where(x => x == codStatus).FirstOrDefault() != null;
        }


        /// <summary>
        /// Returns the access key of an authorized contingency note that validates against the
        /// authorized XML, or "" when there is none. Progress is appended to sMensagem as
        /// "|"-separated entries. On return, oNota.NfNumeroSubs and NfSerieSubs hold the chosen
        /// candidate. bContingenciaCancelada reports a matching cancelled candidate, and
        /// bProcurouTodas reports that at least five candidates were checked without a match.
        /// </summary>
        public string ProcuraNotaContingencia(Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto oNota, string sXML_Autorizado, string XmlExportPath, ref string sMensagem, ref string SituacaoContingencia, ref bool bContingenciaCancelada, ref bool bProcurouTodas)
        {            
            string chNfe = "";
            long lgnfnumero = 0;
            int iLimite = 1;
            bool bIsNotaAutorizada = true;
            SituacaoContingencia = "";

            var midNotaNfcRules = new Beltaro.MID6601.BO.Classes.MidNotaNfcRules(true);
            xmlContingencia = "";
            lgnfnumero = 0;
            // With no substitute number known, it searches a window after the note's own number in
            // the same series; otherwise it checks only the recorded substitute.
            if (oNota.NfNumeroSubs.IsNullOrEmpty())
            {
                bIsNotaAutorizada = false;
                iLimite = 4;
                // Example: NfNumero 100 gives lgnfnumero 101, and with iLimite 4 the filter at the
                // range query accepts numbers 101 to 105 inclusive.
                lgnfnumero = oNota.NfNumero + 1;
                oNota.NfSerieSubs = oNota.NfSerie;
            }
            else
            {
                lgnfnumero = (long)oNota.NfNumeroSubs;
            }

            // The authorized XML is fetched from the S3 repository only when none was passed, a
            // path exists and the parameter enables S3.
            if (sXML_Autorizado.IsNullOrEmpty() && !XmlExportPath.IsNullOrEmpty())
            {
                if (new Beltaro.MID6601.BO.Classes.TcsParametrosRules().UsaS3Repository())
                {
                    sXML_Autorizado = new Beltaro.MID6601.BO.Classes.IntegracaoS3Repository().DownloadNota(sXML_Autorizado, XmlExportPath, 0);
                }
            }
            // Must be set before any candidate is validated, because validation compares every
            // candidate with this XML.
            xmlM0020 = sXML_Autorizado;
            

            var listaContingencia = new List<Contingencia>();
            // Restricted to notes from the same emitter as oNota.
            var notas = midNotaNfcRules.GetNotas().Where(f => f.IdCadastro == oNota.IdCadastroEmissor); //notas de contingência subsequentes

            if (oNota.NfNumeroSubs.IsNullOrEmpty())
            {
                sMensagem += $"|Procurando por range {lgnfnumero}";
                notas = notas.Where(f => f.NfNumero >= lgnfnumero && f.NfNumero <= lgnfnumero + iLimite && f.NfSerie == oNota.NfSerie);
            }
            else
            {
                sMensagem += $"|Procurando nota especifica {lgnfnumero} série {oNota.NfSerieSubs}";
                notas = notas.Where(f => f.NfNumero == lgnfnumero && f.NfSerie == oNota.NfSerieSubs);
            }

            var lst = notas.Select(f => new
                                 {
                                     f.IdNota,
                                     f.XmlDistribuicao,
                                     f.XmlExportPath,
                                     f.LxStatusNota,
                                     f.XmlRecebido,
                                     f.NfNumero
                                 }).ToList();

            if (lst.IsNullOrEmpty() || lst.Count() == 0) sMensagem += "|Nenhuma nota encontrada no SQL";

            if (!lst.IsNullOrEmpty() && lst.Count() > 0)
            {                
                foreach (var item in lst)
                {
                    var con = new Contingencia();
                    con.LxStatusNota = item.LxStatusNota;
                    con.IdNota = item.IdNota;
                    con.XmlExportPath = item.XmlExportPath;
                    con.NfNumero = item.NfNumero;

                    // Authorized candidates use XmlDistribuicao; others prefer XmlRecebido and
                    // fall back to XmlDistribuicao when it is empty.
                    if (item.LxStatusNota == System.Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value))
                        con.XmlDistribuicao = item.XmlDistribuicao;
                    else
                    {
                        if (item.XmlRecebido.IsNullOrEmpty())
                            con.XmlDistribuicao = item.XmlDistribuicao;
                        else
                            con.XmlDistribuicao = item.XmlRecebido;
                    }
                    con.tpEmis = utiltransfomadores.GetConteudoTag(con.XmlDistribuicao, "tpEmis");

                    // Same S3 fallback as for the authorized XML, applied per candidate.
                    if (con.XmlDistribuicao.IsNullOrEmpty() && !con.XmlExportPath.IsNullOrEmpty())
                    {
                        if (new Beltaro.MID6601.BO.Classes.TcsParametrosRules().UsaS3Repository())
                        {
                            con.XmlDistribuicao = new Beltaro.MID6601.BO.Classes.IntegracaoS3Repository().DownloadNota(con.XmlDistribuicao, con.XmlExportPath, 0);
                        }
                    }
                    listaContingencia.Add(con);
                }
                sMensagem += "|Notas Encontradas " + listaContingencia.Count().ToString();
            }

            // Candidates are tried in descending tpEmis string order, so a higher emission type
            // wins when several notes validate.
            listaContingencia = listaContingencia.OrderByDescending(f => f.tpEmis).ToList();

            bool bValidou = false;
            bool bContinua = false;            
            int iNote = 0;
            bContingenciaCancelada = false;
            bProcurouTodas = false;
            bool bNaoExisteContingencia = false;
            // Nine passes, strictest first: i relaxes the item checks (ordered items, then
            // unordered, then no item check) and j relaxes the recipient checks (complete
            // recipient, then CPF only, then neither). The first pass in which any candidate
            // validates ends the search.
            for (int i = 0; i < 3; i++)
            {
                bItensOrdenados = (i == 0);
                bValidarItens = (i != 2);

                for (int j = 0; j < 3; j++)
                {
                    bDestinatarioCompleto = (j == 0);
                    bValidarCPF = (j != 2);

                    foreach (var nota in listaContingencia)
                    {
                        // iNote counts candidates only during the strictest pass. It is compared
                        // with 5 at the end, which matches the five-number window of the range
                        // search.
                        if ((i == 0) && (j == 0)) iNote++;
                        // The substitute fields are set before validating, so oNota points at the
                        // candidate being tried.
                        oNota.NfSerieSubs = oNota.NfSerie;
                        oNota.NfNumeroSubs = nota.NfNumero;
                        sMensagem += "|Check da nota " + nota.NfNumero.ToString() + " Série " + oNota.NfSerie + " tpEmis " + nota.tpEmis + "|bDestinatarioCompleto=" + bDestinatarioCompleto.ToString() + "|bValidarCPF=" + bValidarCPF.ToString() + "|bItensOrdenados=" + bItensOrdenados.ToString() + "|bValidarItens=" + bValidarItens.ToString();
                        xmlContingencia = nota.XmlDistribuicao;
                        InformacoesNfceCancelamentoSubs infoSubs = GetConteudoNotaParaCancelamentoPorSubstituicao();
                        // A non-null result means the pair validated under the current flags.
                        if (infoSubs != null) //encontrou nota valida
                        {
                            // A validated but cancelled candidate stops the search without a key;
                            // bContinua makes the outer loops exit too.
                            if(nota.LxStatusNota == System.Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.CANCELADO.Value))
                            {
                                bContingenciaCancelada = true;
                                bContinua = true;
                                SituacaoContingencia = "Contingência esta cancelada " + nota.IdNota.ToString();
                                sMensagem += "|Contingência esta cancelada IdNota" + nota.IdNota.ToString() + " NfNumero " + nota.NfNumero.ToString();
                                break;
                            }

                            if (nota.LxStatusNota == System.Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value))
                            {
                                sMensagem += "|Contingência esta Autorizada IdNota " + nota.IdNota.ToString() + " NfNumero " + nota.NfNumero.ToString();
                                chNfe = infoSubs.chNfe;
                            }
                            else
                            {
                                // Appends the readable name of the status by matching LxStatusNota
                                // against each domain key.
                                SituacaoContingencia = "Contingência não esta autorizada";

                                var status = Beltaro.MID6601.BO.Domains.dmvLxStatusNota.GetValues();
                                foreach (var statu in status)
                                {
                                    if (nota.LxStatusNota == int.Parse(statu.Key))
                                    {
                                        SituacaoContingencia += "(" + statu.Value + ")" + " IdNota " + nota.IdNota.ToString() + " NfNumero " + nota.NfNumero.ToString();
                                        sMensagem += "|" + SituacaoContingencia;
                                        break;
                                    }
                                }
                            }
                            // A candidate that validated but is not authorized still ends the
                            // search; chNfe stays empty and only SituacaoContingencia records its
                            // status.
                            bValidou = true;
                            break;
                        }
                        else
                        {
                            sMensagem += "|Nota é inválida IdNota " + nota.IdNota.ToString() + " NfNumero " + nota.NfNumero.ToString();
                            // In the specific-number search a failed candidate clears the
                            // substitute fields. In the range search they keep the last candidate
                            // tried.
                            if (bIsNotaAutorizada)
                            {
                                oNota.NfNumeroSubs = null;
                                oNota.NfSerieSubs = null;
                            }
                        }

                    }

                    // Propagates the inner break to the j loop; the outer check below does the
                    // same for i.
                    if (bValidou || bContinua)
                        break;
                }
                if (bValidou || bContinua)
                    break;
            }

            // In the specific-number search, any outcome without a key counts as no contingency.
            // This later replaces a status text set for a validated unauthorized candidate.
            if (bIsNotaAutorizada)
            {
                if (chNfe.IsNullOrEmpty()) bNaoExisteContingencia = true;
            }

            // Example: range search where no candidate validates; SituacaoContingencia becomes
            // "Não existe nota em contingência".
            if (chNfe.IsNullOrEmpty() && !bContingenciaCancelada)
            {
                if (!bValidou || bNaoExisteContingencia)
                {
                    SituacaoContingencia = "Não existe nota em contingência";
                    sMensagem += "|Não existe nota em contingência";
                }

                // Example: five candidates in 101 to 105 all fail the strictest pass, so iNote is
                // 5 and bProcurouTodas is set.
                if (!bValidou && iNote >= 5)
                {
                    sMensagem += "|Despreza Cancelamento. Processados " + iNote.ToString();
                    bProcurouTodas = true;
                }
            }
            midNotaNfcRules.Dispose();
            // Empty string when no authorized contingency note validated.
            return chNfe;
        }
    }

    /// <summary>
    /// Values read from a note XML; nfNumero stays the raw nNF text.
    /// </summary>
    public class InformacoesNfceCancelamentoSubs
    {
        public string cnpj { get; set; }
        public int idCadastroEmissor { get; set; }
        public string nfSerie { get; set; }
        public string nfNumero { get; set; }
        public string chNfe { get; set; }
    }

    /// <summary>
    /// One candidate note row, carrying the XML chosen for validation and its tpEmis for ordering.
    /// </summary>
    public class Contingencia
    {
        public long IdNota { get; set; }
        public long NfNumero { get; set; }
        public int LxStatusNota { get; set; }
        public string XmlDistribuicao { get; set; }
        public string XmlExportPath { get; set; }
        public String tpEmis { get; set; }
    }

    #endregion
}
