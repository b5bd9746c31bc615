/*
 * Handles the Invoke operations for scheduling XML downloads and for bundling the XML of notes
 * into a compressed file. ProcessoAgendamento first fills in the group id from MID_PFJ when it is
 * missing. It then rejects the request if an identical pending MID_DOWNLOAD row exists, and
 * otherwise saves the request through MidDownloadRules. ProcessoGeracaoArquivoCompactado takes the
 * notes from PesquisaDadosNota, turns them into a map of entry path to XML text in
 * GeraArquivosXml, and hands that map to CriarArquivoZip. VerificaAgendamentoPendente only
 * delegates the pending check to MidNotaDownloadXmlRules.
 */
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;
using Beltaro.TCS0101.EDM;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Ionic.Zip;

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        #region [ Métodos de Invoke ]
        [Invoke(HasSideEffects = true)]
        public void ProcessoAgendamento(Notas item)
        {
            bool temPendentes = false;

            //primeiro, precisa encontrar o GPECON (caso ata não tenha retornado as informações
            if (item.IdGpecon == null || !item.IdGpecon.HasValue)
            {
                // The first MID_PFJ row whose CNPJ_CPF equals the request's document supplies
                // ID_GPECON_FK, so the request saved at the end carries it; with no matching row,
                // FirstOrDefault yields the default of that column's type.
                using (var cadastro = new ExtendedMID6601())
                {
                    item.IdGpecon = EFExtensions.AsNoTracking(cadastro.MID_PFJ).Where(
                    t => t.CNPJ_CPF.Equals(item.CnpjCpf)).Select(t => t.ID_GPECON_FK).FirstOrDefault();
                }
            }

            #region verificação se o agendamento é válido
            //Regras:
            //  - Se já existir registro pra essa pessoa (id_gpecon) no período solicitado ou no intervalo de tempo, podendo ser qq CNPJ não pode permitir
            //  - Válido se CNPJ + PERIODO | Data da Emiissão + Produtos
            //- NF-e Entrada
            //- NFe: verde = 1
            //- NFC: lilás = 2
            //- Agendamentos pendentes para a pessoa (considerar outros CNPJs) na emissão: Erro

            using (var cadastro = new ExtendedMID6601())
            {
                // LX_STATUS_DOWNLOAD is compared as a byte, so the domain value is converted once
                // here, outside the query.
                var lxStatusPendente = Convert.ToByte(dmvLxStatusDownload.PENDENTE.Value);
                // A row counts only when the issuer, the CNPJ, both emission dates, all three
                // product flags and the pending status all match exactly; the same CNPJ with
                // another period or another set of products does not count.
                var valorRetornado = EFExtensions.AsNoTracking(cadastro.MID_DOWNLOAD).Where(
                    t => t.ID_CADASTRO_EMISSOR_FK == item.IdMidPfj &&
                    t.CNPJ == item.CnpjCpf && 
                    t.EMISSAO_INICIAL == item.NfEmissaoDe &&
                    t.EMISSAO_FINAL == item.NfEmissaoAte &&
                    t.INDICA_NFE == item.chkNFE &&
                    t.INDICA_NFC == item.chkNFC &&
                    t.INDICA_NFE_ENTRADA == item.chkNFEntrada && 
                    t.LX_STATUS_DOWNLOAD == lxStatusPendente).Select(
                    t => t.ID_DOWNLOAD).FirstOrDefault();
                // FirstOrDefault gives 0 when no row matched, so any positive id means a matching
                // pending request exists.
                if (valorRetornado > 0)
                {
                    temPendentes = true;
                }
            }

            if (temPendentes)
            {
                // Only one product is named in the message, picked in the order NFC, NFe, inbound
                // NFe: with chkNFE and chkNFC both set it reads "NFCe"; with no flag set it stays
                // empty.
                var produto = "";
                if (item.chkNFC)
                    produto = "NFCe";
                else if (item.chkNFE)
                    produto = "NFe";
                else if (item.chkNFEntrada)
                    produto = "NFe Entrada";

                // The dates are shown as dd/MM/yyyy, and a missing date prints as nothing;
                // throwing here keeps the save below from running.
                throw new Exception("Já existe uma solicitação de agendamento pendente para esse CNPJ/Periodo/Produto!\n" +
                "CNPJ: " + item.CnpjCpf + "\n" +
                "Periodo: " + (item.NfEmissaoDe.HasValue ? item.NfEmissaoDe.Value.ToString("dd/MM/yyyy") : "") + " até " + (item.NfEmissaoAte.HasValue ? item.NfEmissaoAte.Value.ToString("dd/MM/yyyy") : "") + "\n" +
                "Produto: " + produto);
            }
            #endregion

            // Reached only when no duplicate pending request was found, so the check always runs
            // before the save.
            using (var download = new MidDownloadRules())
            {
                download.SalvarMidDownload(item); //salvar o registro da solicitação
            }
        }

        [Invoke(HasSideEffects = true)]
        public void ProcessoGeracaoArquivoCompactado(Notas item)
        {
            var nota = PesquisaDadosNota(item, 0);
            // The dictionary keys already carry the product folder prefix ("NFCe/", "NFE/", "NFE
            // de Entrada/") ahead of each file name.
            this.CriarArquivoZip( this.GeraArquivosXml(nota));
        }
        #endregion

        #region [ Métodos utilitários ]

        /// <summary>
        /// Returns the text between the first occurrence of tag and the first occurrence of
        /// tagFinal. For example, xml "&lt;a&gt;&lt;b&gt;12&lt;/b&gt;&lt;/a&gt;" with tag
        /// "&lt;b&gt;" and tagFinal "&lt;/b&gt;" gives start 3+3=6 and length 8-3-3=2, so "12". A
        /// tag found at index 0 is treated like an absent tag and gives "". If tagFinal is absent,
        /// the computed length is negative and Substring throws.
        /// </summary>
        private string BuscaValorTagXmlPorString(string xml, string tag, string tagFinal)
        {
            var retorno = "";
            var tamanhoTag = tag.Length;
            if (!string.IsNullOrEmpty(xml) && xml.IndexOf(tag, 0) > 0)
            {
                retorno = xml.Substring(xml.IndexOf(tag) + tamanhoTag, xml.IndexOf(tagFinal) - xml.IndexOf(tag) - tamanhoTag);
            }

            return retorno;
        }

        /// <summary>
        /// Builds one entry per XML document, keyed by "&lt;folder&gt;/&lt;access
        /// key&gt;&lt;suffix&gt;". For example, an authorized NFe with key K gives
        /// "NFE/K-procNFe.xml". Dictionary.Add throws on a repeated key, so two notes with the same
        /// access key in the same folder and the same suffix stop the whole build. Notes whose
        /// status is none of the four handled ones, or whose XML is empty, add nothing.
        /// </summary>
        private Dictionary<string, string> GeraArquivosXml(IEnumerable<Notas> listNotas)
        {
            var xmlFile = new Dictionary<string, string>();

            foreach (var nota in listNotas)
            {
                    // The NFCe branch checks for empty XML only inside each status test, while the
                    // other two products also check it before testing the status.
                    if (nota.IdProduto.Equals((int)EProdutoPesquisa.NFCe))
                    {
                        if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.AUTORIZADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFCe/" + nota.ChaveAcessoRecebida.ToString() + "-procNFe.xml", nota.XmlDistribuicao);
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.DENEGADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFCe/" + nota.ChaveAcessoRecebida.ToString() + "-procDenNFe.xml", nota.XmlDistribuicao);
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.CANCELADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            // A cancelled note gives two entries: the original XML under the
                            // normal name, plus the cancellation event fetched by
                            // DownloadDadosNota. That fetch runs once per cancelled note, and the
                            // event entry is skipped when its XML is empty.
                            xmlFile.Add("NFCe/" + nota.ChaveAcessoRecebida.ToString() + "-procNFe.xml", nota.XmlDistribuicao);
                            var listaEvento = DownloadDadosNota(nota.IdNota, nota.DataHoraCancelamento, nota.IdProduto);
                            if (!listaEvento.XmlEventoDistribuicao.IsNullOrEmpty())
                            {
                                xmlFile.Add("NFCe/" + nota.ChaveAcessoRecebida.ToString() + "-procCancNFe.xml", listaEvento.XmlEventoDistribuicao);
                            }
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.INUTILIZADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFCe/" + nota.ChaveAcessoRecebida.ToString() + "-procInutNFe.xml", nota.XmlDistribuicao);
                        }
                    }


                    // Same status-to-suffix mapping as NFCe, written under the "NFE/" folder.
                    if (nota.IdProduto.Equals((int)EProdutoPesquisa.NFe) && !nota.XmlDistribuicao.IsNullOrEmpty())
                    {
                        if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.AUTORIZADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE/" + nota.ChaveAcessoRecebida.ToString() + "-procNFe.xml", nota.XmlDistribuicao);
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.DENEGADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE/" + nota.ChaveAcessoRecebida.ToString() + "-procDenNFe.xml", nota.XmlDistribuicao);
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.CANCELADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE/" + nota.ChaveAcessoRecebida.ToString() + "-procNFe.xml", nota.XmlDistribuicao);
                            var listaEvento = DownloadDadosNota(nota.IdNota, nota.DataHoraCancelamento, nota.IdProduto);
                            if (!listaEvento.XmlEventoDistribuicao.IsNullOrEmpty())
                            {
                                xmlFile.Add("NFE/" + nota.ChaveAcessoRecebida.ToString() + "-procCancNFe.xml", listaEvento.XmlEventoDistribuicao);
                            }
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.INUTILIZADO.Value) && !nota.XmlDistribuicao.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE/" + nota.ChaveAcessoRecebida.ToString() + "-procInutNFe.xml", nota.XmlDistribuicao);
                        }
                    }


                    // Inbound notes use XmlRecebido rather than XmlDistribuicao for their own
                    // files, but their cancellation entry still comes from XmlEventoDistribuicao.
                    if (nota.IdProduto.Equals((int)EProdutoPesquisa.NFeEntrada) && !nota.XmlRecebido.IsNullOrEmpty())
                    {
                        if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.AUTORIZADO.Value) && !nota.XmlRecebido.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE de Entrada/" + nota.ChaveAcessoRecebida.ToString() + "-procNFe.xml", nota.XmlRecebido);
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.DENEGADO.Value) && !nota.XmlRecebido.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE de Entrada/" + nota.ChaveAcessoRecebida.ToString() + "-procDenNFe.xml", nota.XmlRecebido);
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.CANCELADO.Value) && !nota.XmlRecebido.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE de Entrada/" + nota.ChaveAcessoRecebida.ToString() + "-procNFe.xml", nota.XmlRecebido);
                            var listaEvento = DownloadDadosNota(nota.IdNota, nota.DataHoraCancelamento, nota.IdProduto);
                            if (!listaEvento.XmlEventoDistribuicao.IsNullOrEmpty())
                            {
                                xmlFile.Add("NFE de Entrada/" + nota.ChaveAcessoRecebida.ToString() + "-procCancNFe.xml", listaEvento.XmlEventoDistribuicao);
                            }
                        }
                        else if (nota.LxStatusNota == int.Parse(dmvLxStatusNota.INUTILIZADO.Value) && !nota.XmlRecebido.IsNullOrEmpty())
                        {
                            xmlFile.Add("NFE de Entrada/" + nota.ChaveAcessoRecebida.ToString() + "-procInutNFe.xml", nota.XmlRecebido);
                        }
                    }
                }

            // Empty when no note qualified; the map is passed on as it is.
            return xmlFile;
        }

        /// <summary>
        /// Verifica na MID_DOWNLOAD e retorna se existe agendamento pendente com o mesmo CNPJ, Cadastro (id_gpecon), Período (e Produto, se informado)
        /// </summary>
        /// <param name="idMidPfj"></param>
        /// <param name="cnpjCpf"></param>
        /// <param name="nfEmissaoDe"></param>
        /// <param name="nfEmissaoAte"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public bool VerificaAgendamentoPendente(int idMidPfj, string cnpjCpf, DateTime? nfEmissaoDe, DateTime? nfEmissaoAte, bool chkNFE, bool chkNFC, bool chkNFEntrada)
        {
            // The rules object is disposed by the using block once the result has been read.
            using(var service = new MidNotaDownloadXmlRules())
            {
                var temAgendamentoPendente = service.ExisteAgendamentoPendente(idMidPfj, cnpjCpf, nfEmissaoDe, nfEmissaoAte, chkNFE, chkNFC, chkNFEntrada);                
                return temAgendamentoPendente;
            }
        }
        #endregion
    }
}
