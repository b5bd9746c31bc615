using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL.BO
{
    /// <summary>
    /// Links a contingency consumer invoice (the xmlContingencia, tpEmis 9) to an earlier
    /// incomplete note so that note can be cancelled by substitution.
    /// </summary>
    public class CancelamentoPorSubstituicao
    {
        private readonly ClientCoreDBContext _db;
        private emitBLL _emitBLL;
        private notaProcessoIncompletoBLL _notaProcessoIncompletoBLL;
        private bool bDestinatarioCompleto = true;
        private bool bItensOrdenados = true;
        private bool bValidarCPF = true;
        private bool bValidarItens = true;
        private UtilCommon _utilRetorno;
        private UtilTransfomadores utiltransfomadores;
        private XmlSefaz xmlSefaz;
        public string xmlContingencia { get; set; }
        public string xmlM0020 { get; set; }

        /// <summary>
        /// Shared setup for both constructors. It reads the _db field, so _db must be assigned
        /// before this is called.
        /// </summary>
        private void ctorDefault(ClientCoreDBContext db)
        {
            xmlSefaz = new XmlSefaz("");
            utiltransfomadores = new UtilTransfomadores();
            _emitBLL = new emitBLL(_db);
            _notaProcessoIncompletoBLL = new notaProcessoIncompletoBLL(_db);
        }

        public CancelamentoPorSubstituicao(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _utilRetorno = new UtilCommon(_db, logger, null);
            ctorDefault(_db);
        }

        public CancelamentoPorSubstituicao(string xmlContingencia, ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _utilRetorno = new UtilCommon(_db, logger, null);
            ctorDefault(_db);
            this.xmlContingencia = xmlContingencia;
        }

        /// <summary>
        /// Marks the first incomplete note of the issuer whose stored xml matches the contingency
        /// xml, and only notes not yet linked to a substitution. Returns true once one note has
        /// been updated.
        /// </summary>
        private bool AtualizaNotaProcessoIncompletoComInformacoesDaSubstituicaoEspecifica(int idEmit, string cnpj, InformacoesNfceCancelamentoSubs informacoesNfceCancelamentoSubs, bool buscarNotaAnterior = false)
        {
            var notasProcessoIncompletoVALNENEX = _notaProcessoIncompletoBLL.GetQuery().Where(x => x.serieSubs == null && x.numeroNotaSubs == null && x.id_emit == idEmit);

            // Narrows the search to the note numbered exactly one below the substitute in the same
            // series. For example, numeroNotaSubs "150" looks for numeroNota "149".
            if (buscarNotaAnterior)
            {
                string numeroNotaAnterior = (long.Parse(informacoesNfceCancelamentoSubs.numeroNotaSubs) - 1).ToString();
                notasProcessoIncompletoVALNENEX = notasProcessoIncompletoVALNENEX.Where(x => x.serie == informacoesNfceCancelamentoSubs.serieSubs && x.numeroNota == numeroNotaAnterior);
            }

            // The order is by the numeric value of numeroNota, so "999" comes before "1000". The
            // break against the limit relies on this order.
            var notasProcessoIncompletoVALNENEXOrdenadaPorNumeroDaNota = notasProcessoIncompletoVALNENEX.ToList().OrderBy(x => long.Parse(x.numeroNota)).ToList();
            // Only notes numbered below the substitute can have been replaced by it. For example,
            // substitute 150 gives a limit of 149.
            var limite = long.Parse(informacoesNfceCancelamentoSubs.numeroNotaSubs) - 1;

            foreach (var notaProcessoIncompletoVALNENEX in notasProcessoIncompletoVALNENEXOrdenadaPorNumeroDaNota)
            {
                if (long.Parse(notaProcessoIncompletoVALNENEX.numeroNota) > limite)
                {
                    break;
                }

                // Notes with no stored xml cannot be compared, so they are skipped.
                if (string.IsNullOrEmpty(notaProcessoIncompletoVALNENEX.xmlEnviado))
                {
                    continue;
                }

                try
                {
                    // A stored xml that fails to decompress is skipped and the next note is tried.
                    // xmlM0020 keeps the last xml that was read, and the public getter relies on
                    // that value.
                    xmlM0020 = DescompactarXml(notaProcessoIncompletoVALNENEX.xmlEnviado);
                }
                catch
                {
                    continue;
                }

                if (ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao())
                {
                    notaProcessoIncompletoVALNENEX.serieSubs = informacoesNfceCancelamentoSubs.serieSubs;
                    notaProcessoIncompletoVALNENEX.numeroNotaSubs = informacoesNfceCancelamentoSubs.numeroNotaSubs;
                    // Sets the status to the enum's integer value; for an enum, GetHashCode
                    // returns that value.
                    notaProcessoIncompletoVALNENEX.lx_status_nota = StatusNotaProcessoIncompleto.CancelamentoPorSubstituicao.GetHashCode();

                    _notaProcessoIncompletoBLL.AtualizarNotaProcessoIncompleto(notaProcessoIncompletoVALNENEX);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Responsável por compactar os itens de um xml.
        /// </summary>
        /// <param name="xml">Itens de um xml</param>
        /// <returns>Itens do xml compactados.</returns>
        private string CompactarXml(string xml)
        {
            return _utilRetorno.EncodeToZIP(xml);
        }

        /// <summary>
        /// Responsável por descompactar os itens de um xml.
        /// </summary>
        /// <param name="xml">Itens de um xml</param>
        /// <returns>Itens do xml descompactados.</returns>
        private string DescompactarXml(string xml)
        {
            return _utilRetorno.DecodeFromZIP(xml);
        }

        /// <summary>
        /// Pega as informações do xml passado para gravar na nota de contingência.
        /// As informações são o número da nota e a série.
        /// </summary>
        /// <param name="xml">Xml que está sendo cancelado por substituição.</param>
        /// <returns>Um objeto com as informações para gravar na nota de contingência.</returns>
        private InformacoesNfceCancelamentoSubs GetConteudoParaCancelamentoDoXml(string xml)
        {
            // An empty xml gives null. A missing or non-numeric serie or nNF tag makes Parse
            // throw.
            if (!string.IsNullOrEmpty(xml))
            {
                var informacoesNfceCancelamentoSubs = new InformacoesNfceCancelamentoSubs
                {
                    serieSubs = int.Parse(utiltransfomadores.GetConteudoTag(xml, "serie")).ToString(),
                    numeroNotaSubs = long.Parse(utiltransfomadores.GetConteudoTag(xml, "nNF")).ToString()
                };

                return informacoesNfceCancelamentoSubs;
            }

            return null;
        }

        /// <summary>
        /// Valida se a nota de contingência já foi atualizada com a informações do xml que está
        /// sendo cancelado.
        /// </summary>
        /// <param name="informacoesNfceCancelamentoSubs">Informações do xml que está sendo cancelado por substituição.</param>
        /// <returns>Verdadeiro caso a nota de contingência já tenha sido atualizada.</returns>
        private bool ValidaSeNotaProcessoIncompletoJaFoiAtualizada(InformacoesNfceCancelamentoSubs informacoesNfceCancelamentoSubs)
        {
            // Checks across all issuers whether any note already holds this series and number as
            // its substitute. This stops one contingency xml from being linked twice.
            if (informacoesNfceCancelamentoSubs != null)
            {
                int qtdNotas = _notaProcessoIncompletoBLL.GetQuery()
                    .Where(x => x.serieSubs == informacoesNfceCancelamentoSubs.serieSubs
                                && x.numeroNotaSubs == informacoesNfceCancelamentoSubs.numeroNotaSubs)
                    .Select(x => x.id_nota).Count();

                if (qtdNotas > 0)
                {
                    // After this line the BLL field is null. Any later call on this instance that
                    // uses it will throw.
                    _notaProcessoIncompletoBLL = new notaProcessoIncompletoBLL(_db);
                    _notaProcessoIncompletoBLL = null;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Valida se o xml passado é de contingência.
        /// </summary>
        /// <returns>Verdadeiro caso a tag tpEmis do xml tenha valor de 9</returns>
        private bool ValidaSeXmlEhDeContingencia()
        {
            return utiltransfomadores.GetConteudoTag(xmlContingencia, "tpEmis") == "9";
        }

        /// <summary>
        /// Both xml strings must be present. All four strictness flags stay true for the whole life
        /// of the instance.
        /// </summary>
        private bool ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao()
        {
            return !string.IsNullOrEmpty(xmlM0020) && !string.IsNullOrEmpty(xmlContingencia) && xmlSefaz.ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao(xmlM0020, xmlContingencia, bDestinatarioCompleto, bValidarCPF, bItensOrdenados, bValidarItens);
        }

        /// <summary>
        /// Atualiza a nota de processo incompleto que representa o xml passado antigamente.
        /// A atualização se dá com os campos: número e série da nota de substituição e o status da nota.
        /// Estes são definidos pelo xml de contingência (tpEmis 9).
        /// </summary>
        /// <param name="idEmit">Id do emissor do xml.</param>
        /// <returns>Caso a nota de contingência tenha sido atualizada ou não. Indica uma substituição ou não.</returns>
        public bool AtualizaNotaProcessoIncompletoComInformacoesDaSubstituicao(int idEmit)
        {
            if (ValidaSeXmlEhDeContingencia())
            {
                // cnpj stays null when the issuer is not found. It is passed down but not used in
                // the matching.
                string cnpj = null;
                emit emitVALNENEX = _emitBLL.GetEmissorById(idEmit);

                if (emitVALNENEX != null)
                {
                    cnpj = emitVALNENEX.CNPJ;
                }

                var informacoesNfceCancelamentoSubs = GetConteudoParaCancelamentoDoXml(xmlContingencia);
                if (!ValidaSeNotaProcessoIncompletoJaFoiAtualizada(informacoesNfceCancelamentoSubs))
                {
                    // Primeiro procura na nota anterior e em seguida nas demais
                    var atualizou = AtualizaNotaProcessoIncompletoComInformacoesDaSubstituicaoEspecifica(idEmit, cnpj, informacoesNfceCancelamentoSubs, true);
                    if (!atualizou)
                    {
                        atualizou = AtualizaNotaProcessoIncompletoComInformacoesDaSubstituicaoEspecifica(idEmit, cnpj, informacoesNfceCancelamentoSubs);
                    }

                    return atualizou;
                }                    
            }
            return false;
        }

        /// <summary>
        /// Pega as informações da nota de contingência que representa o xml que está sendo cancelado para
        /// gravá-las na nota que o está cancelando.
        /// </summary>
        /// <returns>Retorna um objeto com as informações da nota de contingência que está sendo cancelada por substituição.</returns>
        public InformacoesNfceCancelamentoSubs GetConteudoNotaParaCancelamentoPorSubstituicao()
        {
            // Depends on xmlM0020 having been set by an earlier successful search; otherwise the
            // result is null.
            if (ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao())
            {
                return GetConteudoParaCancelamentoDoXml(xmlContingencia);
            }

            return null;
        }
    }
}
