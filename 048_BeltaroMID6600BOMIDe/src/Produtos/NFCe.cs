/*
 * Takes an NFC-e (consumer invoice) through its stored life cycle: receiving it, validating later
 * requests against the stored record, and writing back the results of authorisation, cancellation,
 * voiding of numbers (inutilização), denial and correction letters. ConstroiProduto and
 * ConstroiProdutoInutilizacao build or reconcile the MidNotaNfc row before anything is sent.
 * ProcuraMidNotaEspecifica and VerificaPodeInutilizar check the stored status and end most refused
 * cases by throwing RetornoPadraoException. After a service reply, the Atualiza* methods stage
 * changes on a pending object. SalvaMidNotaEspecifica then writes that object, and
 * SalvaMidNotaPaiEspecifica writes the timing pair to the parent MidNota. IdNota must be set
 * before any of these calls, because its setter creates the pending object.
 */
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfcEventoDS;
using Beltaro.MID6601.BO.MidNotaCCDS;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.MIDe.Servicos;
using System.Linq;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6601.BO.Classes;
using System.Collections.Generic;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common;
using System;
using MidNotaNfcEvento = Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    /// <summary>
    /// One instance serves one note identified by IdNota. It keeps two MidNotaNfc objects:
    /// clsNotaNFC is the record as last read from the database, and clsNotaNFCaAtualizar holds only
    /// the changes staged for the next UpdateNotaNFC. Many checks end in a thrown
    /// RetornoPadraoException carrying the reply for the caller, so a throw here is often a normal
    /// outcome rather than an error.
    /// </summary>
    public class NFCe : AbstractNota, Produtos.IOperacoesProduto
    {
        /// <summary>
        /// Emitter registration data: environment, UF, tokens, service situation and the emitter
        /// block used when the XML is built. It is set by the constructor or the Terceiro property
        /// and read by almost every method.
        /// </summary>
        Terceiros.DadosCadastraisTerceiro _terceiro;

        /// <summary>
        /// Cache of the stored record. ProcuraMidNotaEspecifica, ExisteMidNotaEspecifica,
        /// RetornoStatusNota and VerificaPodeInutilizar load it on demand. The Busca* methods use
        /// it when it is present and query the database otherwise.
        /// </summary>
        MidNotaNfc clsNotaNFC = null;

        /// <summary>
        /// Pending-change object passed to UpdateNotaNFC. It starts with only IdNota filled, so
        /// each Atualiza* method adds just the fields it owns. It is null until IdNota is assigned,
        /// and any Atualiza* call made before that throws NullReferenceException.
        /// </summary>
        MidNotaNfc clsNotaNFCaAtualizar = null;

        /// <summary>
        /// Set to true by the authorisation, cancellation, voiding and denial update methods.
        /// SalvaMidNotaPaiEspecifica checks it before writing the reception/return times to the
        /// parent note.
        /// </summary>
        public bool SalvarDataHoraAutorizacao { get; set; }

        /// <summary>
        /// Reception time, supplied by the caller. SalvaMidNotaPaiEspecifica writes nothing while
        /// it is still DateTime.MinValue.
        /// </summary>
        public DateTime DataHoraRec { get; set; }

        /// <summary>
        /// Return time, filled by SalvaMidNotaPaiEspecifica from the database clock just before the
        /// parent note is written.
        /// </summary>
        public DateTime DataHoraRet { get; set; }

        /// <summary>
        /// Selects which pair of parent-note columns SalvaMidNotaPaiEspecifica fills. Each
        /// Atualiza* method that raises SalvarDataHoraAutorizacao also sets this.
        /// </summary>
        public Common.Enums.TipoDataHoraRecRet TipoDataHora { get; set; }

        /// <summary>
        /// Shared builder for the RetornoPadrao replies that the validation paths throw.
        /// </summary>
        MensagensRetorno _mensagemRetorno = new MensagensRetorno();
        /// <summary>
        /// Default model code, taken from the NFC entry of dmvLxModeloNF. It can be replaced
        /// through the ModeloNF property.
        /// </summary>
        string _ModeloNF = dmvLxModeloNF._NFC.Value;

        /// <summary>
        /// The product type is fixed to NFCe here. Services, lots and parameters are later looked
        /// up with TipoProduto.GetHashCode(), i.e. the enum's numeric value.
        /// </summary>
        public NFCe(DadosCadastraisTerceiro terceiro)
        {
            this._terceiro = terceiro;
            this._tipoProduto = TipoProduto.NFCe;
        }

        public int IdNota
        {
            get
            {
                return this._idNota;
            }

            set
            {
                this._idNota = value;
                // Assigning IdNota throws away any staged changes and starts a new pending object
                // for the new id. It does not clear clsNotaNFC, so a record cached for a previous
                // id stays cached.
                clsNotaNFCaAtualizar = new MidNotaNfc() { IdNota = this._idNota };
            }
        }

        public TipoProduto TipoProduto
        {
            get
            {
                return this._tipoProduto;
            }
        }

        public Terceiros.DadosCadastraisTerceiro Terceiro
        {
            get
            {
                return this._terceiro;
            }

            set
            {
                this._terceiro = value;
            }
        }

        /// <summary>
        /// ConstroiProduto overwrites this value from a database lookup.
        /// ConstroiProdutoInutilizacao only reads it, so a caller of that method must set it first.
        /// </summary>
        public bool PreExisteMidNota
        {
            get
            {
                return this._existeMidNota;
            }

            set
            {
                this._existeMidNota = value;
            }
        }

        public string ModeloNF
        {
            get
            {
                return this._ModeloNF;
            }

            set
            {
                this._ModeloNF = value;
            }
        }

        /// <summary>
        /// Builds the XML to be sent and makes sure the stored record is ready for it. The steps
        /// are: check whether a record exists; build the XML, or take the XML supplied; move it
        /// into contingency when the emitter's service situation requires it; refuse contingency
        /// where the UF does not allow it; then insert a new record, or reconcile the existing one
        /// and update it. When an existing record must not be sent again, the method throws a
        /// RetornoPadraoException describing its current state.
        /// </summary>
        public void ConstroiProduto(Common.DadosFiscais dadosFiscais, string urlDanfe = null, string urlChave = null)
        {
            try
            {
                MidNotaNfc clsNotaNFCAux = null;
                #region 1 - Consulta MID por chave
                using (MidNotaNfcRules notaNFCRules = new MidNotaNfcRules())
                {
                    // This uses the instance lookup by id. Later steps use the static lookup by
                    // example object, so both overloads must agree on the same key.
                    this.PreExisteMidNota = notaNFCRules.GetNotaNFC(this._idNota) != null;
                }
                #endregion

                #region 2 - Transforma o xml
                bool bGerouXml = false;
                // The XML builder is created per call, with the emitter's environment rendered as
                // a string. It holds the access key (Chave) used by every step that follows.
                var Sefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);

                // dadosFiscais must be a DadosFiscaisNFC. The as-cast gives null for any other
                // type, and the next line then throws NullReferenceException. Both variables refer
                // to the same object, so changing tpEmis through either one affects the other.
                var dadosFiscaisNFC = dadosFiscais as Common.DadosFiscaisNFC;
                dadosFiscaisNFC.nNFFinal = dadosFiscais.nNF;

                // The QR-code hash is written in upper case only for the UFs that
                // HashQRCodeCaixaAlta selects.
                Sefaz.bHashQRCodeUpper = util.HashQRCodeCaixaAlta(this._terceiro.SiglaUF);

                Sefaz.sCaracteres_Invalidos = util.Caracteres_Invalidos();

                string xmlNota;

                // No finished XML was received, so it is built here from the PDV data. bGerouXml
                // records this; the reconciliation step later only repairs a key in XML that this
                // call generated itself.
                if (dadosFiscais.xmlCompleto.IsNullOrEmpty())
                {
                    bGerouXml = true;

                    // When tpEmis is 4 and a stored record exists, the stored MID key is put back
                    // into the PDV data. This makes the rebuilt XML carry the same key.
                    // ExisteMidNotaEspecifica also caches that record in clsNotaNFC.
                    if (dadosFiscais.tpEmis == 4 && ExisteMidNotaEspecifica())
                    {
                        Sefaz.Chave = this.clsNotaNFC.ChaveAcessoMid;
                        dadosFiscaisNFC.DadosPdv.chNFe = this.clsNotaNFC.ChaveAcessoMid;
                    }
                    else
                    {
                        Sefaz.Chave = dadosFiscaisNFC.DadosPdv.chNFe;
                    }

                    // Builds the authorisation XML. The flag before urlChave is true only when
                    // LxAmbiente equals 2.
                    xmlNota = Sefaz.TransformarAutorizacao(dadosFiscaisNFC.DadosPdv, this._terceiro.Emissor, dadosFiscaisNFC.VersaoSchema, false, urlDanfe, this._terceiro.IdTokenGov, this._terceiro.Token, this._terceiro.LxAmbiente == 2, urlChave);

                    // Sefaz.Chave now holds the key used inside the generated XML. It is copied
                    // back as the received key so that later steps and CriaMidNotaNFC store it.
                    dadosFiscaisNFC.chaveAcessoRecebida = Sefaz.Chave;
                }
                else
                {
                    // Finished XML from the caller is used unchanged; only its key is taken from
                    // chaveAcessoRecebida.
                    xmlNota = dadosFiscaisNFC.xmlCompleto;
                    Sefaz.Chave = dadosFiscaisNFC.chaveAcessoRecebida;
                }

                // This stays null in the normal path. Later code then falls back to the received
                // key (for sChave_NFe) or to Sefaz.Chave (for ChaveAcessoMid).
                string ChaveAcessoMID = null;

                // Finished XML that already declares tpEmis 9 is kept as it is. Only its key,
                // dhCont and xJust are taken out of it.
                if (dadosFiscaisNFC.tpEmis == 9 && dadosFiscaisNFC.xmlCompleto != null && dadosFiscaisNFC.xmlCompleto != "")
                {
                    ChaveAcessoMID = Sefaz.Chave;

                    dadosFiscaisNFC.dhCont = new UtilTransfomadores().GetConteudoTag(xmlNota, "dhCont");

                    dadosFiscaisNFC.xJust = new UtilTransfomadores().GetConteudoTag(xmlNota, "xJust");
                }
                else if ((this._terceiro.LxSituacaoServico != Convert.ToByte(dmvLxSituacaoServico.NORMAL.Value))
                    || dadosFiscaisNFC.tpEmis == 9)
                {
                    // Outside DPEC the note is marked tpEmis 9. Under DPEC the key is made with
                    // the extra flag, the transform runs with its DPEC flag set, and the note is
                    // marked tpEmis 4.
                    if (!this._terceiro.IsEmDPEC())
                    {
                        ChaveAcessoMID = Sefaz.GetChaveAcessoMid(Sefaz.Chave);

                        xmlNota = Sefaz.TransformarAutorizacaoEmContingencia(xmlNota, ChaveAcessoMID, null, false, urlDanfe, this._terceiro.IdTokenGov, this._terceiro.Token, "", urlChave);

                        dadosFiscaisNFC.dhCont = new UtilTransfomadores().GetConteudoTag(xmlNota, "dhCont");

                        dadosFiscaisNFC.xJust = new UtilTransfomadores().GetConteudoTag(xmlNota, "xJust");

                        dadosFiscaisNFC.tpEmis = 9;
                    }
                    else
                    {
                        ChaveAcessoMID = Sefaz.GetChaveAcessoMid(Sefaz.Chave, true);

                        xmlNota = Sefaz.TransformarAutorizacaoEmContingencia(xmlNota, ChaveAcessoMID, null, true, urlDanfe, this._terceiro.IdTokenGov, this._terceiro.Token, "", urlChave);

                        dadosFiscaisNFC.dhCont = new UtilTransfomadores().GetConteudoTag(xmlNota, "dhCont");

                        dadosFiscaisNFC.xJust = new UtilTransfomadores().GetConteudoTag(xmlNota, "xJust");

                        dadosFiscais.tpEmis = 4;
                    }
                }

                // The same UF check also chooses, in the resubmission branch further down, which
                // lot services count as "still in progress".
                bool bPermiteCont = util.UF_Permite_Contingencia(this._terceiro.Emissor.Uf);

                // This reads tpEmis from the final XML, not from dadosFiscais, so supplied XML is
                // checked as well. Contingency 9 in a UF without contingency permission ends with
                // ContOffNaoPermitida.
                if (new UtilTransfomadores().GetConteudoTag(xmlNota, "tpEmis") == "9" && !bPermiteCont)
                {
                    var mensagemRetorno = new MensagensRetorno();
                    RetornoPadrao retornoMID = new RetornoPadrao();
                    retornoMID = mensagemRetorno.RetornoPadrao(StatusMID.ContOffNaoPermitida);
                    throw new RetornoPadraoException(retornoMID);
                }

                // The final XML replaces xmlCompleto, so callers that go on to send the note use
                // exactly what is stored.
                dadosFiscaisNFC.xmlCompleto = xmlNota;
                #endregion

                #region 3 - Cria a midnotanfc com o status "Recebida" ou "EnviarParaContingencia"

                // These two locals do not hold statuses. They hold the <emit>…</infNFe> parts of
                // the new and the stored XML, so the two can be compared as text.
                string CodStatus = "";
                string DescrStatus = "";
                bool bNotaIdentica = false;

                if (!this.PreExisteMidNota)
                {
                    // A new record starts as ENVIAR_PARA_CONTINGENCIA when tpEmis is 9 or 4, and
                    // as RECEBIDA otherwise.
                    clsNotaNFCAux = CriaMidNotaNFC(dadosFiscais, ChaveAcessoMID, (dadosFiscais.tpEmis == 9 || dadosFiscais.tpEmis == 4) ? Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value) : Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value));
                    MidNotaNfcRules.InsertNotaNFC(clsNotaNFCAux);
                    // sChave_NFe is the key reported to the caller. It is the MID key when one was
                    // made, and the received key otherwise.
                    this.sChave_NFe = ChaveAcessoMID.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : ChaveAcessoMID;
                }
                else
                {
                    // The stored record is read again, so the checks below see its current status,
                    // code and XML rather than the cached copy.
                    clsNotaNFCAux = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc() { IdNota = this._idNota });
                    if (clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value))
                    {
                        if (!clsNotaNFCAux.CodStatus.IsNullOrEmpty())
                        {
                            // Every "E" is removed from the stored code, which is then wrapped in
                            // commas before the lookup, so only a whole entry of the
                            // comma-separated list matches. Example: a stored "E204" becomes
                            // ",204,". When it matches, the stored rejection is returned as it is
                            // and the note is not sent again.
                            if (util.Codigos_Duplicidade_Autorizacao().Contains("," + clsNotaNFCAux.CodStatus.Replace("E", "") + ","))
                            {
                                var clsRetornoAux = new RetornoPadrao();
                                clsRetornoAux = _mensagemRetorno.RetornoPadrao(clsNotaNFCAux.CodStatus);
                                clsRetornoAux.cStat = clsNotaNFCAux.CodStatus;
                                clsRetornoAux.chNFe = clsNotaNFCAux.ChaveAcessoMid.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : clsNotaNFCAux.ChaveAcessoMid;
                                clsRetornoAux.dhRetorno = clsNotaNFCAux.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                throw new RetornoPadraoException(clsRetornoAux);
                            }
                            // Codes in the "do not create a new lot" list are compared by content.
                            // The note is refused again only if the <emit>…</infNFe> text is
                            // identical. A stored XML without <dhCont paired with a new one that
                            // has it counts as different, so a switch into contingency can still
                            // go through.
                            bNotaIdentica = util.Codigos_Nao_Gerar_Novo_Lote().Contains("," + clsNotaNFCAux.CodStatus.Replace("E", "") + ",");
                            try
                            {
                                if (bNotaIdentica)
                                {
                                    CodStatus = utiltransfomadores.RetornarConteudoEntre(dadosFiscaisNFC.xmlCompleto, "<emit>", "</infNFe>");
                                    DescrStatus = utiltransfomadores.RetornarConteudoEntre(clsNotaNFCAux.XmlRecebido, "<emit>", "</infNFe>");
                                    if (!clsNotaNFCAux.XmlRecebido.Contains("<dhCont") && dadosFiscaisNFC.xmlCompleto.Contains("<dhCont"))
                                        bNotaIdentica = false;
                                }
                            }
                            catch (Exception e)
                            {
                                bNotaIdentica = false;
                                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFCe.ConstroiProduto", "Não foi possível comparar o arquivo rejeitado", e.Message + " " + e.ToString(), true, this.sNome_Arquivo_Log);
                            }
                            if (bNotaIdentica)
                            {
                                // Identical content gives back the stored rejection stamped with
                                // the current time, rather than sending the same note again.
                                if (CodStatus == DescrStatus)
                                {
                                    var clsRetornoAux = new RetornoPadrao();
                                    clsRetornoAux = _mensagemRetorno.RetornoPadrao(clsNotaNFCAux.CodStatus);
                                    clsRetornoAux.cStat = clsNotaNFCAux.CodStatus;
                                    clsRetornoAux.chNFe = clsNotaNFCAux.ChaveAcessoMid.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : clsNotaNFCAux.ChaveAcessoMid;
                                    clsRetornoAux.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                    throw new RetornoPadraoException(clsRetornoAux);
                                }
                            }
                        }
                    }
                    // Only rejected, denied or contingency-pending records may be sent again. Any
                    // other status goes to the else branch, which always throws.
                    if (clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)
                        ||
                        clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value)
                        ||
                        clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value)
                        ||
                        clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value)
                        )
                    {
                        // Apenas envia pra MidNotaLote caso não exista a chave na tabela
                        var notaLote = new { statusProc = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), statusAguardProc = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), statusSelecionadoThread = Convert.ToByte(dmvLxStatusLote.SELECIONADO_THREAD.Value), lstIdDetalheContingencia = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, TipoProduto.GetHashCode(), this._terceiro.SiglaUF, "").Select(f => f.IdServicoDetalhe.Value).ToList(), lstIdDetalheConsultaContingencia = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineConsulta, TipoProduto.GetHashCode(), this._terceiro.SiglaUF, "").Select(f => f.IdServicoDetalhe.Value).ToList() };

                        if (!bPermiteCont)
                        {
                            // An anonymous type with the same property names, types and order is
                            // the same type, so it can be assigned here. Where the UF has no
                            // contingency, the normal reception and reception-query services are
                            // watched instead of the contingency ones.
                            notaLote = new
                            {
                                statusProc = notaLote.statusProc,
                                statusAguardProc = notaLote.statusAguardProc,
                                statusSelecionadoThread = notaLote.statusSelecionadoThread,
                                lstIdDetalheContingencia = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, TipoProduto.GetHashCode(), null, "").Select(f => f.IdServicoDetalhe.Value).ToList(),
                                lstIdDetalheConsultaContingencia = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.ConsRecepcao, TipoProduto.GetHashCode(), null, "").Select(f => f.IdServicoDetalhe.Value).ToList()
                            };
                        }
                        using (MidNotaLoteRules notaLoteRules = new MidNotaLoteRules())
                        {
                            // Looks for a lot row of this note that is in processing, waiting, or
                            // selected by a thread, and that belongs to one of the watched
                            // services. One such row means the note is already queued. It is then
                            // reported with its stored key, time, XML and QR code instead of being
                            // queued a second time.
                            var IdNota = notaLoteRules.GetNotasLoteAux().Where(
                                f =>
                                f.IdNota == clsNotaNFCAux.IdNota &&
                                (
                                    (f.LxStatusLote == notaLote.statusProc) ||
                                    (f.LxStatusLote == notaLote.statusAguardProc) ||
                                    (f.LxStatusLote == notaLote.statusSelecionadoThread)
                                ) &&
                                ((notaLote.lstIdDetalheContingencia.Contains((int)f.IdServicoDetalhe)) || (notaLote.lstIdDetalheConsultaContingencia.Contains((int)f.IdServicoDetalhe)))
                                )
                                .Select(f => new
                                {
                                    f.IdNota
                                })
                                .FirstOrDefault();

                            if (!IdNota.IsNullOrEmpty())
                            {
                                RetornoPadrao retorno = _mensagemRetorno.RetornoPadrao(StatusMID.NotaAguardandoEnvioContingencia);
                                retorno.chNFe = clsNotaNFCAux.ChaveAcessoMid.IsNullOrEmpty() ? clsNotaNFCAux.ChaveAcessoRecebida : clsNotaNFCAux.ChaveAcessoMid;
                                retorno.dhRetorno = clsNotaNFCAux.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                retorno.XmlCompactado = RetornaXmlCompactado(clsNotaNFCAux);
                                retorno.xUrlDanfe = clsNotaNFCAux.Qrcode;
                                throw new RetornoPadraoException(retorno);
                            }
                        }

                        if (clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)
                            ||
                            clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value)
                            )
                        {
                            // For rejection or denial codes 110, 205, 301 and 302, the stored
                            // reply is returned and the note is not processed again. Unlike the
                            // checks in ValidaOperacao, this comparison uses the code as stored,
                            // with any "E" left in place.
                            if (clsNotaNFCAux.CodStatus == "110" || clsNotaNFCAux.CodStatus == "205" || clsNotaNFCAux.CodStatus == "301" || clsNotaNFCAux.CodStatus == "302")
                            {
                                var clsRetornoAux2 = new RetornoPadrao();
                                clsRetornoAux2 = _mensagemRetorno.RetornoPadrao(clsNotaNFCAux.CodStatus);
                                clsRetornoAux2.chNFe = clsNotaNFCAux.ChaveAcessoMid.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : clsNotaNFCAux.ChaveAcessoMid;
                                clsRetornoAux2.dhRetorno = clsNotaNFCAux.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                throw new RetornoPadraoException(clsRetornoAux2);
                            }
                        }

                        // The stored XML was a contingency document, but this call generated a new
                        // one without a PDV key. The key is therefore taken from the stored Id
                        // attribute (with "NFe" removed) and checked with Valida_Chave_NFCe. An
                        // empty result means the key is valid, and the new XML is rebuilt in
                        // contingency with that key. Otherwise the key and tpEmis 1 are put back.
                        if (clsNotaNFCAux.XmlRecebido.Contains("<dhCont"))
                        {
                            if (bGerouXml)
                            {
                                if (dadosFiscaisNFC.DadosPdv.chNFe.IsNullOrEmpty())
                                {
                                    var Numero_Seq = utiltransfomadores.GetConteudoAtributoRecursivo(clsNotaNFCAux.XmlRecebido, "Id");
                                    if (!Numero_Seq.IsNullOrEmpty())
                                    {
                                        Numero_Seq = Numero_Seq.Replace("NFe", "");
                                        string sChave_Guarda = Sefaz.Chave;

                                        Sefaz.Chave = Numero_Seq;

                                        dadosFiscaisNFC.DadosPdv.chNFe = Numero_Seq;

                                        dadosFiscaisNFC.DadosPdv.tpEmis = 9;
                                        dadosFiscaisNFC.tpEmis = 9;

                                        var Ret = Sefaz.Valida_Chave_NFCe(dadosFiscaisNFC.DadosPdv, this._terceiro.SiglaUF);
                                        if (Ret == "")
                                        {
                                            ChaveAcessoMID = Sefaz.Chave;
                                            // The eight characters starting at index 35 of the
                                            // recovered key go to the contingency transform as its
                                            // second-to-last argument.
                                            var sAux_Ano = Sefaz.Chave.Substring(35, 8);
                                            xmlNota = Sefaz.TransformarAutorizacaoEmContingencia(xmlNota, ChaveAcessoMID, null, false, urlDanfe, this._terceiro.IdTokenGov, this._terceiro.Token, sAux_Ano, urlChave);

                                            dadosFiscaisNFC.dhCont = new UtilTransfomadores().GetConteudoTag(xmlNota, "dhCont");

                                            dadosFiscaisNFC.xJust = new UtilTransfomadores().GetConteudoTag(xmlNota, "xJust");

                                            dadosFiscais.xmlCompleto = xmlNota;
                                        }
                                        else
                                        {
                                            Sefaz.Chave = sChave_Guarda;
                                            dadosFiscaisNFC.DadosPdv.chNFe = null;
                                            dadosFiscaisNFC.DadosPdv.tpEmis = 1;
                                            dadosFiscaisNFC.tpEmis = 1;
                                        }
                                    }
                                }
                            }
                        }

                        clsNotaNFCAux.IdCadastro = this._terceiro.IdCadastro;
                        clsNotaNFCAux.ChaveAcessoRecebida = Sefaz.Chave;
                        // ChaveAcessoMid falls back to the XML key when no MID key was made. This
                        // way a resubmitted record always has a MID key stored.
                        clsNotaNFCAux.ChaveAcessoMid = ChaveAcessoMID == null ? Sefaz.Chave : ChaveAcessoMID;
                        // DateTimeOffset.Parse keeps the local clock time and drops the offset.
                        // For example, "…T10:00:00-03:00" is stored as 10:00. An unparsable dhEmi
                        // throws FormatException here.
                        clsNotaNFCAux.NfEmissao = DateTimeOffset.Parse(dadosFiscais.dhEmi).DateTime;
                        clsNotaNFCAux.NfEmailTerceiro = dadosFiscais.email;
                        // The caller's reception time is used only when it is present and not
                        // DateTime.MinValue; otherwise the current time is used. CriaMidNotaNFC
                        // and ConstroiProdutoInutilizacao apply the same rule.
                        clsNotaNFCAux.DataHoraRecepcao = (!dadosFiscais.DataHoraRecepcao.IsNullOrEmpty() && dadosFiscais.DataHoraRecepcao != DateTime.MinValue) ? dadosFiscais.DataHoraRecepcao.Value : DateTime.Now;
                        clsNotaNFCAux.LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value);
                        clsNotaNFCAux.XmlRecebido = xmlNota;
                        // The contingency branches above fill dhCont from the XML when tpEmis is
                        // 9, and the parse here needs a timestamp it can read.
                        if (dadosFiscais.tpEmis == 9)
                        {
                            clsNotaNFCAux.LxStatusNota = Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value);
                            clsNotaNFCAux.JustificativaContingencia = dadosFiscais.xJust;
                            clsNotaNFCAux.DataHoraContingencia = DateTimeOffset.Parse(dadosFiscais.dhCont).DateTime;
                        }
                        else
                        {
                            clsNotaNFCAux.LxStatusNota = Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value);
                        }
                        MidNotaNfcRules.UpdateNotaNFC(clsNotaNFCAux);
                        this.sChave_NFe = ChaveAcessoMID.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : ChaveAcessoMID;
                    }
                    else
                    {
                        #region Se a nota já existe com outro status
                        var clsRetornoAux = new RetornoPadrao();
                        // The stored note is already authorised. If comparison is turned on for
                        // this product and the content is identical, the stored authorisation
                        // (protocol, QR code, XML) is returned as a success. If the emission date
                        // differs, a warning quotes the stored date. Otherwise NotaJaAutorizada is
                        // returned together with the authorisation details.
                        if (clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                        {
                            // Compara o conteudo se for nota autorizada e configuração ativa
                            try
                            {
                                bNotaIdentica = util.Comparar_Autorizadas(TipoProduto.GetHashCode());

                                if (bNotaIdentica)
                                {
                                    CodStatus = utiltransfomadores.RetornarConteudoEntre(dadosFiscaisNFC.xmlCompleto, "<emit>", "</infNFe>");
                                    DescrStatus = utiltransfomadores.RetornarConteudoEntre(clsNotaNFCAux.XmlRecebido, "<emit>", "</infNFe>");
                                }
                            }
                            catch (Exception e)
                            {
                                bNotaIdentica = false;
                                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFCe.ConstroiProduto", "Não foi possível comparar o arquivo autorizado", e.Message + " " + e.ToString(), true, this.sNome_Arquivo_Log);
                            }

                            if (bNotaIdentica && CodStatus == DescrStatus)
                            {
                                clsRetornoAux = _mensagemRetorno.RetornoPadrao(clsNotaNFCAux.CodStatus);
                                clsRetornoAux.chNFe = clsNotaNFCAux.ChaveAcessoMid.IsNullOrEmpty() ? clsNotaNFCAux.ChaveAcessoRecebida : clsNotaNFCAux.ChaveAcessoMid;
                                // The authorisation time is turned into a culture-formatted string
                                // and parsed back before it is reformatted. A record without
                                // DataHoraAutorizacao gives an empty string, and DateTime.Parse
                                // then throws FormatException.
                                clsRetornoAux.dhRetorno = DateTime.Parse(clsNotaNFCAux.DataHoraAutorizacao.ToString()).ToString("yyyy-MM-ddTHH:mm:sszzz");
                                clsRetornoAux.nProt = clsNotaNFCAux.ProtocoloAutorizacao;
                                clsRetornoAux.xUrlDanfe = clsNotaNFCAux.Qrcode;
                                clsRetornoAux.XmlCompactado = RetornaXmlCompactado(clsNotaNFCAux);
                                throw new RetornoPadraoException(clsRetornoAux);
                            }
                            else if (clsNotaNFCAux.NfEmissao != DateTimeOffset.Parse(dadosFiscais.dhEmi).DateTime)
                            {
                                // Geração da um alerta sobre o duplicidade de nota
                                clsRetornoAux = _mensagemRetorno.RetornoPadrao(StatusMID.NotaJaAutorizadaEDataEmissaoDiferente, clsNotaNFCAux.NfEmissao.ToString("dd/MM/yyyy"));
                            }
                            else
                            {
                                // Se data de emissão for igual, gera erro de Duplicidade porém envia a mensagem de sucesso como complemento
                                clsRetornoAux = _mensagemRetorno.RetornoPadrao(StatusMID.NotaJaAutorizada);
                                clsRetornoAux.chNFe = clsNotaNFCAux.ChaveAcessoMid.IsNullOrEmpty() ? clsNotaNFCAux.ChaveAcessoRecebida : clsNotaNFCAux.ChaveAcessoMid;
                                clsRetornoAux.dhRetorno = DateTime.Parse(clsNotaNFCAux.DataHoraAutorizacao.ToString()).ToString("yyyy-MM-ddTHH:mm:sszzz");
                                clsRetornoAux.nProt = clsNotaNFCAux.ProtocoloAutorizacao;
                                clsRetornoAux.xUrlDanfe = clsNotaNFCAux.Qrcode;
                                clsRetornoAux.XmlCompactado = RetornaXmlCompactado(clsNotaNFCAux);
                            }
                        }
                        else if (clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value)
                            || clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value))
                        {
                            clsRetornoAux = _mensagemRetorno.RetornoPadrao(StatusMID.NotaEstaIntervaloInutilizacaoReprovada);
                        }
                        else
                        {
                            // Para os demais status retorna o status da nota
                            clsRetornoAux = RetornoStatusNota(clsNotaNFCAux, false);
                            if (clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value))
                            {
                                clsRetornoAux.XmlCompactado = RetornaXmlCompactado(clsNotaNFCAux);
                                clsRetornoAux.xUrlDanfe = clsNotaNFCAux.Qrcode;
                            }
                        }
                        throw new RetornoPadraoException(clsRetornoAux);
                        #endregion
                    }
                }
                #endregion
            }
            catch (RetornoPadraoException e)
            {
                // The log records the reply. The new exception carries the same RetornoPadrao, so
                // callers receive the reply unchanged, though the original stack trace is lost.
                Funcoes.GravaLog(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFCe.ConstroiProduto", "Erro", e.RetornoPadrao, this.sNome_Arquivo_Log);
                throw new RetornoPadraoException(e.RetornoPadrao);
            }
            catch (Exception e)
            {
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFCe.ConstroiProduto", "Erro", e.ToString(), true, this.sNome_Arquivo_Log);
                // Any other exception is logged with its full text and rethrown with its stack
                // trace kept.
                throw;
            }
        }

        /// <summary>
        /// Returns the zipped XML only when the client asked for it through
        /// SetDevolveXmlAutorizacao. The distribution XML is preferred and the received XML is used
        /// when it is empty. A failure while encoding yields null, so building a reply never fails
        /// because of this attachment.
        /// </summary>
        string RetornaXmlCompactado(MidNotaNfc nota)
        {
            if (this.devolveXmlAutorizacao)
            {
                try
                {
                    return utilcomunicacao.EncodeToZIP(nota.XmlDistribuicao.IsNullOrEmpty() ? nota.XmlRecebido : nota.XmlDistribuicao);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Prepares the record for voiding a number. A new record is inserted as
        /// AGUARDANDO_INUTILIZACAO, or an existing one is reset to that status. PreExisteMidNota
        /// must be set by the caller beforehand; this method does not look it up itself.
        /// </summary>
        public void ConstroiProdutoInutilizacao(Common.DadosFiscais dadosFiscais)
        {
            try
            {
                // dhEmi is set to the current time in the current culture's format. CriaMidNotaNFC
                // later parses it with the same culture.
                dadosFiscais.dhEmi = DateTime.Now.ToString();

                #region 1 - Cria a midnotanfc com o status "AguardandoInutilizacao"
                MidNotaNfc clsNotaNFCAux = null;
                if (!this.PreExisteMidNota)
                {
                    clsNotaNFCAux = CriaMidNotaNFC(dadosFiscais, null, Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value));
                    MidNotaNfcRules.InsertNotaNFC(clsNotaNFCAux);
                }
                else
                {
                    clsNotaNFCAux = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc() { IdNota = this._idNota });
                    // The flag may say a record exists even when none is found, so a missing
                    // record is inserted instead of updated.
                    if (clsNotaNFCAux == null)
                    {
                        clsNotaNFCAux = CriaMidNotaNFC(dadosFiscais, null, Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value));
                        MidNotaNfcRules.InsertNotaNFC(clsNotaNFCAux);
                    }
                    else
                    {
                        if (clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)
                            ||
                            clsNotaNFCAux.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value)
                            )
                        {
                            // Rejection or denial codes 110, 205, 301 and 302 stop the voiding and
                            // return the stored reply.
                            if (clsNotaNFCAux.CodStatus == "110" || clsNotaNFCAux.CodStatus == "205" || clsNotaNFCAux.CodStatus == "301" || clsNotaNFCAux.CodStatus == "302")
                            {
                                var clsRetornoAux = new RetornoPadrao();
                                clsRetornoAux = _mensagemRetorno.RetornoPadrao(clsNotaNFCAux.CodStatus);
                                clsRetornoAux.chNFe = clsNotaNFCAux.ChaveAcessoMid.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : clsNotaNFCAux.ChaveAcessoMid;
                                clsRetornoAux.dhRetorno = clsNotaNFCAux.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                throw new RetornoPadraoException(clsRetornoAux);
                            }
                        }

                        clsNotaNFCAux.ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida;
                        // The MID key is replaced by the received key only when the record already
                        // has one. A record without a MID key keeps it empty.
                        if (!string.IsNullOrEmpty(clsNotaNFCAux.ChaveAcessoMid))
                        {
                            clsNotaNFCAux.ChaveAcessoMid = dadosFiscais.chaveAcessoRecebida;
                        }
                        clsNotaNFCAux.NfNumero = dadosFiscais.nNF;
                        clsNotaNFCAux.NfNumeroFinal = dadosFiscais.nNFFinal;
                        clsNotaNFCAux.NfEmissao = DateTime.Now;
                        clsNotaNFCAux.NfSerie = dadosFiscais.serie.ToString();
                        clsNotaNFCAux.DataHoraRecepcao = (!dadosFiscais.DataHoraRecepcao.IsNullOrEmpty() && dadosFiscais.DataHoraRecepcao != DateTime.MinValue) ? dadosFiscais.DataHoraRecepcao.Value : DateTime.Now;
                        clsNotaNFCAux.XmlRecebido = dadosFiscais.xmlCompleto;
                        clsNotaNFCAux.LxStatusNota = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value);
                        // The stored code loses its "E" characters, or becomes empty when it is
                        // null. The description and distribution XML are cleared, so the old reply
                        // text and document are not kept with the new voiding status.
                        clsNotaNFCAux.CodStatus = clsNotaNFCAux.CodStatus.IsNullOrEmpty() ? "" : clsNotaNFCAux.CodStatus.Replace("E", "");
                        clsNotaNFCAux.DescrStatus = null;
                        clsNotaNFCAux.XmlDistribuicao = null;
                        clsNotaNFCAux.LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value);

                        MidNotaNfcRules.UpdateNotaNFC(clsNotaNFCAux);
                    }

                }
                #endregion
            }
            catch (Exception e)
            {
                // Logs the whole dadosFiscais object with the error and rethrows the original
                // exception.
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFCe.ConstroiProdutoInutilizacao", "Erro=" + e.ToString() + " Dados Fiscais=", dadosFiscais, true, this.sNome_Arquivo_Log);
                throw;
            }
        }

        /// <summary>
        /// Builds a new record from the fiscal data without saving it. The final number defaults to
        /// nNF when nNFFinal is empty, so a single note becomes a one-number range. The contingency
        /// time is set only when dhCont is present. dhEmi must be parsable, or this throws
        /// FormatException.
        /// </summary>
        private MidNotaNfc CriaMidNotaNFC(Common.DadosFiscais dadosFiscais, string chaveAcessoMid, byte lxStatusNota)
        {
            return new MidNotaNfc
            {
                IdNota = this._idNota,

                IdCadastro = this._terceiro.IdCadastro,

                IdGpecon = this._terceiro.IdGpecon,

                ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida,

                ChaveAcessoMid = chaveAcessoMid,

                NfNumero = dadosFiscais.nNF,

                NfNumeroFinal = dadosFiscais.nNFFinal.IsNullOrEmpty() ? dadosFiscais.nNF : dadosFiscais.nNFFinal,

                NfEmissao = DateTimeOffset.Parse(dadosFiscais.dhEmi).DateTime,

                NfSerie = dadosFiscais.serie.ToString(),

                NfEmailTerceiro = dadosFiscais.email,

                LxStatusNota = lxStatusNota,

                DataHoraRecepcao = (!dadosFiscais.DataHoraRecepcao.IsNullOrEmpty() && dadosFiscais.DataHoraRecepcao != DateTime.MinValue) ? dadosFiscais.DataHoraRecepcao.Value : DateTime.Now,

                XmlRecebido = dadosFiscais.xmlCompleto,

                JustificativaContingencia = dadosFiscais.xJust,

                DataHoraContingencia = dadosFiscais.dhCont != null ? (DateTime?)DateTimeOffset.Parse(dadosFiscais.dhCont).DateTime : null,

                LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value)

            };
        }

        /// <summary>
        /// Loads the stored record for a consult, cancel or other operation and then checks whether
        /// that operation is allowed. A missing record ends with NotaNaoEncontrada. An external
        /// consult records its first time only once: ConsultaExterna is written only while it has
        /// no value.
        /// </summary>
        public void ProcuraMidNotaEspecifica(TipoOperacao tipoOperacao, Common.DadosFiscais dadosFiscais, bool permiteInutilizarContingencia, bool forcaConsultaNotaRejeitada = false, bool consultaExterna = false)
        {
            #region Busca nota
            this.clsNotaNFC = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc() { IdNota = this._idNota });

            if (consultaExterna && this.clsNotaNFC != null)
            {
                if (!this.clsNotaNFC.ConsultaExterna.HasValue)
                {
                    this.clsNotaNFC.ConsultaExterna = DateTime.Now;
                    MidNotaNfcRules.UpdateNotaNFC(this.clsNotaNFC);
                }
            }

            if (this.clsNotaNFC == null)
            {
                throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaNaoEncontrada));
            }
            try
            {
                // When the S3 repository is configured, the distribution XML is downloaded using
                // XmlExportPath. A failure is only logged, and validation continues with whatever
                // XmlDistribuicao already held.
                if (new TcsParametrosRules().UsaS3Repository())
                    this.clsNotaNFC.XmlDistribuicao = new IntegracaoS3Repository().DownloadNota(this.clsNotaNFC.XmlDistribuicao, this.clsNotaNFC.XmlExportPath);
            }
            catch (Exception e)
            {
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFCe.ProcuraMidNotaEspecifica", "Não foi possível instanciar o S3 Repository", e.ToString(), true, this.sNome_Arquivo_Log);
            }
            ValidaOperacao(tipoOperacao, dadosFiscais, forcaConsultaNotaRejeitada, permiteInutilizarContingencia);
            #endregion
        }

        /// <summary>
        /// Decides, from the record's status, whether a consult or cancel may go on. When it may,
        /// the method returns normally after writing the key, e-mail and emission time into
        /// dadosFiscais. When it may not, it throws the reply to send instead.
        /// </summary>
        private void ValidaOperacao(TipoOperacao tipoOperacao, Common.DadosFiscais dadosFiscais, bool forcaConsultaNotaRejeitada, bool bpermiteInutilizarContingencia)
        {
            // The key reported and compared is the MID key when one exists, and the received key
            // otherwise.
            var chaveAcesso = this.clsNotaNFC.ChaveAcessoMid.IsNullOrEmpty() ? this.clsNotaNFC.ChaveAcessoRecebida : this.clsNotaNFC.ChaveAcessoMid;

            #region 1 - Caso tipoOperacao == TipoOperacao.Consulta ou TipoOperacao.Cancela
            if (tipoOperacao == TipoOperacao.Consulta || tipoOperacao == TipoOperacao.Cancela)
            {
                if (this.clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)
                    ||
                    clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value)
                    )
                {
                    if (!clsNotaNFC.CodStatus.IsNullOrEmpty())
                    {
                        // Here every "E" is removed before the comparison. A stored "E110"
                        // therefore matches 110, and the stored reply is returned.
                        if (clsNotaNFC.CodStatus.Replace("E", "") == "110" || clsNotaNFC.CodStatus.Replace("E", "") == "205" || clsNotaNFC.CodStatus.Replace("E", "") == "301" || clsNotaNFC.CodStatus.Replace("E", "") == "302")
                        {
                            var clsRetornoAux = new RetornoPadrao();
                            clsRetornoAux = _mensagemRetorno.RetornoPadrao(this.clsNotaNFC.CodStatus);
                            clsRetornoAux.chNFe = chaveAcesso;
                            clsRetornoAux.dhRetorno = clsNotaNFC.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                            throw new RetornoPadraoException(clsRetornoAux);
                        }
                    }
                }

                #region Verifica se a nota esta em processo de envio em lote
                // The same in-progress lot check as in ConstroiProduto. The query-service list
                // here comes from GetServicos_Geral, and the three lot statuses counted are
                // processing, waiting and selected by a thread.
                var notaLote = new { statusProc = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), statusAguardProc = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), statusSelecionadoThread = Convert.ToByte(dmvLxStatusLote.SELECIONADO_THREAD.Value), lstIdDetalheContingencia = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, TipoProduto.GetHashCode(), this._terceiro.SiglaUF, "").Select(f => f.IdServicoDetalhe.Value).ToList(), lstIdDetalheConsultaContingencia = new ListaServicos().GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineConsulta, TipoProduto.GetHashCode(), this._terceiro.SiglaUF).Select(f => f.IdServicoDetalhe.Value).ToList() };
                using (MidNotaLoteRules notaLoteRules = new MidNotaLoteRules())
                {
                    var IdNota = notaLoteRules.GetNotasLoteAux().Where(
                        f =>
                        f.IdNota == this.clsNotaNFC.IdNota &&
                        (
                            (f.LxStatusLote == notaLote.statusProc) ||
                            (f.LxStatusLote == notaLote.statusAguardProc) ||
                            (f.LxStatusLote == notaLote.statusSelecionadoThread)
                        ) &&
                        ((notaLote.lstIdDetalheContingencia.Contains((int)f.IdServicoDetalhe)) || (notaLote.lstIdDetalheConsultaContingencia.Contains((int)f.IdServicoDetalhe)))
                        )
                        .Select(f => new
                        {
                            f.IdNota
                        })
                        .FirstOrDefault();

                    if (!IdNota.IsNullOrEmpty())
                    {
                        RetornoPadrao retorno = _mensagemRetorno.RetornoPadrao(StatusMID.NotaAguardandoEnvioContingencia);
                        retorno.chNFe = this.clsNotaNFC.ChaveAcessoMid.IsNullOrEmpty() ? clsNotaNFC.ChaveAcessoRecebida : clsNotaNFC.ChaveAcessoMid;
                        retorno.dhRetorno = this.clsNotaNFC.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        retorno.XmlCompactado = RetornaXmlCompactado(this.clsNotaNFC);
                        retorno.xUrlDanfe = clsNotaNFC.Qrcode;
                        throw new RetornoPadraoException(retorno);
                    }
                }
                #endregion
            }
            #endregion

            #region 2 - Continuação do teste, caso tipoOperacao == TipoOperacao.Consulta
            if (tipoOperacao == TipoOperacao.Consulta)
            {
                // These statuses, or a forced consult, still need a query to the authority. The
                // method fills dadosFiscais and returns, so the caller goes ahead with the
                // consult.
                if (forcaConsultaNotaRejeitada || this.clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value)
                    || this.clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value)
                    || this.clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value))
                {
                    dadosFiscais.chaveAcessoRecebida = chaveAcesso;
                    dadosFiscais.email = this.clsNotaNFC.NfEmailTerceiro;
                    dadosFiscais.dhEmi = utiltransfomadores.GetConteudoTag(this.clsNotaNFC.XmlRecebido, "dhEmi");
                    dadosFiscais.LxStatusNota = this.clsNotaNFC.LxStatusNota;
                }
                else
                {
                    var clsRetornoAux = new RetornoPadrao();
                    clsRetornoAux = RetornoStatusNota(clsNotaNFC, true);
                    // The QR code is attached only for authorised, cancelled and contingency
                    // statuses. The XML follows the client's request, and a missing reply time is
                    // filled with the current time.
                    if ((clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value)) || (clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value))
                        || (clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value)) || (clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value)))
                    {
                        clsRetornoAux.xUrlDanfe = clsNotaNFC.Qrcode;
                    }
                    clsRetornoAux.XmlCompactado = RetornaXmlCompactado(clsNotaNFC);
                    if (clsRetornoAux.dhRetorno.IsNullOrEmpty())
                    {
                        clsRetornoAux.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    }

                    // A reply with cStat "136" also gets the stored authorisation protocol and the
                    // EPEC event type, written as the enum's number in text.
                    if (!string.IsNullOrEmpty(clsRetornoAux.cStat) && clsRetornoAux.cStat.Equals("136"))
                    {
                        clsRetornoAux.nProt = this.clsNotaNFC.ProtocoloAutorizacao;
                        clsRetornoAux.tpEvento = TipoEventoNFe.EPEC.GetHashCode().ToString();
                    }
                    throw new RetornoPadraoException(clsRetornoAux);
                }
            }
            #endregion
            #region 3 - Continuação do teste, caso tipoOperacao == TipoOperacao.Cancela
            else if (tipoOperacao == TipoOperacao.Cancela)
            {
                // For a note that is neither cancelled nor voided, a 44-character stored key must
                // match the key sent for cancellation; otherwise the reply is code 494. Keys of
                // any other length skip this check.
                if (clsNotaNFC.LxStatusNota != Convert.ToByte(dmvLxStatusNota.CANCELADO.Value) &&
                    clsNotaNFC.LxStatusNota != Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value)
                    && chaveAcesso.Length == 44 && chaveAcesso != dadosFiscais.Chave_Cancelamento)
                {
                    var clsRetornoAux = new RetornoPadrao();
                    clsRetornoAux = _mensagemRetorno.RetornoPadrao("494", "Rejeição: Chave de Acesso inexistente");
                    clsRetornoAux.chNFe = chaveAcesso;
                    clsRetornoAux.dhRetorno = clsNotaNFC.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    throw new RetornoPadraoException(clsRetornoAux);
                }

                // A note that was never authorised cannot be cancelled, so for these statuses the
                // number is voided instead. The contingency checks run first. Then a range of a
                // single number (start equal to end) is voided through Implementations.NFC, and
                // its reply is thrown as the result of the cancel request.
                if (clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value) ||
                    clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value) ||
                    clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value) ||
                    clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value)
                    )
                {
                    // Inutilização
                    var dadosInutilizacao = new DadosInutilizacao();
                    bool bPermiteCont = util.UF_Permite_Contingencia(this._terceiro.SiglaUF);
                    using (var mnnRules = new MidNotaNfcRules())
                    {
                        if (bPermiteCont)
                        {
                            // Where the UF allows contingency, the contingency check is skipped
                            // when the caller allows voiding in contingency. Where it does not,
                            // the check always runs, with the other flag combination.
                            // VerificaPodeInutilizar follows the same rule.
                            if (!bpermiteInutilizarContingencia)
                                if (!mnnRules.VerificaPossuiContingencia(clsNotaNFC.IdNota, true, false))
                                    throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaAguardandoEnvioContingencia));
                        }
                        else
                        {
                            if (!mnnRules.VerificaPossuiContingencia(clsNotaNFC.IdNota, false, true))
                                throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaAguardandoEnvioContingencia));
                        }
                    }
                    // The voiding year comes from the emission time in dadosFiscais, converted
                    // using the current culture.
                    dadosInutilizacao.ano = Convert.ToDateTime(dadosFiscais.dhEmi).Year;
                    dadosInutilizacao.CNPJ = dadosFiscais.CNPJ;
                    dadosInutilizacao.nNFIni = clsNotaNFC.NfNumero;
                    dadosInutilizacao.nNFFin = clsNotaNFC.NfNumero;
                    dadosInutilizacao.serie = Convert.ToInt32(clsNotaNFC.NfSerie);
                    dadosInutilizacao.xJust = dadosFiscais.xJust;
                    dadosInutilizacao.permiteInutilizarContingencia = bpermiteInutilizarContingencia;

                    throw new RetornoPadraoException(
                        new Implementations.NFC()
                        {
                            sThread = this.sThread,
                            sNome_Arquivo_Log = this.sNome_Arquivo_Log
                        }
                        .InutilizaNFCe(dadosInutilizacao));
                }
                else if (clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                {
                    throw new RetornoPadraoException(this.RetornoStatusNota(this.clsNotaNFC, true));
                }
                else if (clsNotaNFC.LxStatusNota != Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                {
                    throw new RetornoPadraoException(this.RetornoStatusNota(this.clsNotaNFC, false));
                }

                var parametroPermiteCancelamento = new TcsParametrosRules().Parametro("PERMITE_CANCELAMENTO_APOS_EXPIRAR_PRAZO_NFCE");
                // Setting the parameter to "true" (in any letter case), or giving
                // Cancelamento_Extemporaneo a value, skips every deadline check below.
                if (parametroPermiteCancelamento == null || parametroPermiteCancelamento.ValorParametro.ToLower() != "true")
                {
                    if (!dadosFiscais.Cancelamento_Extemporaneo.HasValue)
                    {
                        int int_PrazoCancelamento = 5;

                        // Code 501 is returned here only when the authorisation time minus five
                        // days is still later than now.
                        if (this.clsNotaNFC.DataHoraAutorizacao.Value.AddDays(int_PrazoCancelamento * -1) > DateTime.Now)
                        {
                            var clsRetornoAux = new RetornoPadrao();
                            clsRetornoAux = _mensagemRetorno.RetornoPadrao("501");
                            clsRetornoAux.chNFe = chaveAcesso;
                            clsRetornoAux.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                            throw new RetornoPadraoException(clsRetornoAux);
                        }

                        //Carrega parâmetros: Prazo Máximo de Cancelamento/ Códigos de Erros
                        var rpt = new TcsParametrosRules().Parametro("PRAZO_DE_CANCELAMENTO_NFCE_" + this._terceiro.SiglaUF);
                        // The window is reset to minutes. It defaults to 2880 minutes (48 hours)
                        // and is replaced by the UF-specific parameter when that value parses as
                        // an integer; a value that does not parse leaves 2880.
                        int_PrazoCancelamento = 2880;

                        if (rpt != null)
                            try { int_PrazoCancelamento = int.Parse(rpt.ValorParametro); }
                            catch { }

                        int int_QTDLotesNFCE = 0;
                        var lstService = new ListaServicos();
                        var lstIdEventos = lstService.GetServicos(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_Cancelamento, TipoProduto.GetHashCode(), this._terceiro.SiglaUF, "").Select(f => f.IdServicoDetalhe.Value).ToList();

                        List<string> lstCodStatus = new List<string>();

                        bool bPrimeira = true;

                        // Inside the window, bPrimeira becomes false and the list of refusal codes
                        // is built: 501, 770 and every entry of CODIGOS_ERRO_CANCELAMENTO_NFCE
                        // after Somente_Numeros, skipping entries that come out empty.
                        if (this.clsNotaNFC.DataHoraAutorizacao > DateTime.Now.AddMinutes(int_PrazoCancelamento * -1))
                        {
                            bPrimeira = false;

                            var rptParam = new TcsParametrosRules().Parametro("CODIGOS_ERRO_CANCELAMENTO_NFCE");

                            lstCodStatus.Add("501");
                            lstCodStatus.Add("770");

                            Util clsUtil = new Util();

                            if (!rptParam.IsNullOrEmpty())
                            {
                                string[] arrCod = rptParam.ValorParametro.Split(',');

                                for (int i = 0; i < arrCod.Length; i++)
                                {
                                    var itemCod = new Beltaro.Business.Tools.Validation().Somente_Numeros(arrCod[i]);
                                    if (!itemCod.IsNullOrEmpty())
                                    {
                                        lstCodStatus.Add(itemCod);
                                    }
                                }
                            }
                        }

                        using (MidNotaLoteRules notaLoteRules = new MidNotaLoteRules())
                        {
                            // Up to 500 lots of this note on the UF's cancellation-event services.
                            var lstIdNotaLote = notaLoteRules.GetNotasLoteAux().Where(f => f.IdNota == this.clsNotaNFC.IdNota && lstIdEventos.Contains((int)f.IdServicoDetalhe)).Select(f => f.IdNotaLote).Take(500).ToList();

                            // Outside the window (bPrimeira still true), any earlier cancellation
                            // lot sets the counter to 6, which forces 501. Example: window 2880,
                            // authorised three days ago, one earlier lot → 6 → 501. When no such
                            // lot exists, the loop below runs over an empty list and the cancel
                            // goes on.
                            if (lstIdNotaLote != null && lstIdNotaLote.Count() > 0 && bPrimeira != false)
                            {
                                int_QTDLotesNFCE = 6;
                            }
                            else
                            {
                                using (MidNotaLoteMovRules notaLoteMovRules = new MidNotaLoteMovRules())
                                {
                                    // Inside the window, each lot adds one for every listed code
                                    // found in its movements. Once the count passes 5, no further
                                    // codes are checked for the current lot. Example: six lots
                                    // each with a 501 movement reach 6 and are refused.
                                    foreach (var IdNotaLote in lstIdNotaLote)
                                    {
                                        for (int m = 0; m < lstCodStatus.Count(); m++)
                                        {
                                            var lstRetorno = notaLoteMovRules.Quantidade_Registros_CodStatus(IdNotaLote, lstCodStatus[m]);
                                            if (lstRetorno != null && lstRetorno.Count() > 0)
                                            {
                                                int_QTDLotesNFCE++;
                                            }
                                            if (int_QTDLotesNFCE > 5)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (int_QTDLotesNFCE > 5)
                        {
                            var clsRetornoAux = new RetornoPadrao();
                            clsRetornoAux = _mensagemRetorno.RetornoPadrao("501");
                            clsRetornoAux.chNFe = chaveAcesso;
                            clsRetornoAux.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                            throw new RetornoPadraoException(clsRetornoAux);
                        }
                    }
                }


                // The cancel is allowed. The caller receives the key, e-mail and emission time,
                // the last read from the stored XML.
                dadosFiscais.chaveAcessoRecebida = chaveAcesso;
                dadosFiscais.email = this.clsNotaNFC.NfEmailTerceiro;
                dadosFiscais.dhEmi = utiltransfomadores.GetConteudoTag(this.clsNotaNFC.XmlRecebido, "dhEmi");
            }
            #endregion
        }

        /// <summary>
        /// Loads the record into the cache when it is missing and reports whether one exists. While
        /// none exists, each call queries the database again.
        /// </summary>
        public bool ExisteMidNotaEspecifica()
        {
            if (this.clsNotaNFC == null)
            {
                this.clsNotaNFC = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc() { IdNota = this._idNota });
            }
            if (this.clsNotaNFC != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends a service reply to the matching update method according to the operation. Each
        /// method only stages changes on the pending object; SalvaMidNotaEspecifica must be called
        /// afterwards to persist them. A correction letter needs idNotaCC, because .Value throws on
        /// null.
        /// </summary>
        public void AtualizaNotaAprovada(TipoOperacaoEnum enumTipoOperacao, RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, int? idNotaCC, string RetornoCancelamento, bool operacaoConsulta = false)
        {
            if (enumTipoOperacao == TipoOperacaoEnum.Processar || enumTipoOperacao == TipoOperacaoEnum.AutorizarAssincrono || enumTipoOperacao == TipoOperacaoEnum.AutorizarContingenciaOfflineAssincrono || enumTipoOperacao == TipoOperacaoEnum.ConsultaTodasContingenciaOfflineAssincrono || enumTipoOperacao == TipoOperacaoEnum.ConsultaTodasAssincrono)
            {
                this.AtualizaNotaAutorizada(enumTipoOperacao, clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico, operacaoConsulta);
            }
            if (enumTipoOperacao == TipoOperacaoEnum.Cancelamento)
            {
                this.AtualizaNotaCancelada(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico, RetornoCancelamento);
            }
            if (enumTipoOperacao == TipoOperacaoEnum.Inutilizacao)
            {
                this.AtualizaNotaInutilizada(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico);
            }
            if (enumTipoOperacao == TipoOperacaoEnum.Cce)
            {
                this.SalvaCartaCorrecao(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico, idNotaCC.Value);
            }
        }

        /// <summary>
        /// Stages an authorised result: distribution XML built from the sent and returned XML,
        /// protocol, status AUTORIZADO, authorisation time (dhRetorno parsed without its offset),
        /// code and description. It also sets the flags SalvaMidNotaPaiEspecifica needs to write
        /// the authorisation times.
        /// </summary>
        private void AtualizaNotaAutorizada(TipoOperacaoEnum enumTipoOperacao, RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, bool operacaoConsulta = false)
        {
            XmlSefaz Sefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);

            this.clsNotaNFCaAtualizar.XmlDistribuicao = Sefaz.TransformarXmlDistribuicaoAutorizacao(xmlEnvio, xmlRetorno, clsServico.VersaoSchema);

            this.clsNotaNFCaAtualizar.ProtocoloAutorizacao = clsRetornoPadrao.nProt;

            this.clsNotaNFCaAtualizar.LxStatusNota = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);

            this.clsNotaNFCaAtualizar.DataHoraAutorizacao = DateTimeOffset.Parse(clsRetornoPadrao.dhRetorno).DateTime;

            this.clsNotaNFCaAtualizar.CodStatus = clsRetornoPadrao.cStat;

            this.clsNotaNFCaAtualizar.DescrStatus = clsRetornoPadrao.xMotivo;

            // The DANFE/QR URL is built and returned only for normal authorisation and for
            // ConsultaTodasAssincrono, not for the offline-contingency operations. It requires
            // IdTokenGov to have a value.
            if (enumTipoOperacao == TipoOperacaoEnum.Processar || enumTipoOperacao == TipoOperacaoEnum.AutorizarAssincrono || enumTipoOperacao == TipoOperacaoEnum.ConsultaTodasAssincrono)
            {
                Sefaz.bHashQRCodeUpper = util.HashQRCodeCaixaAlta(this._terceiro.SiglaUF);

                clsRetornoPadrao.xUrlDanfe = Sefaz.GetUrlDanfe(xmlEnvio, this._terceiro.IdTokenGov.Value, this._terceiro.Token, util.GetUrlInicialDanfe(this._terceiro.LxAmbiente, clsServico), Sefaz.bHashQRCodeUpper);

                this.clsNotaNFCaAtualizar.Qrcode = clsRetornoPadrao.xUrlDanfe;
                if (this.devolveXmlAutorizacao)
                {
                    clsRetornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(this.clsNotaNFCaAtualizar.XmlDistribuicao);
                }
            }
            // A consult only refreshes the status; it does not record which kind of authorisation
            // produced it.
            if (!operacaoConsulta)
            {
                if (enumTipoOperacao == TipoOperacaoEnum.Processar)
                {
                    this.clsNotaNFCaAtualizar.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_SINCRONO.Value);
                }

                if (enumTipoOperacao == TipoOperacaoEnum.AutorizarAssincrono)
                {
                    this.clsNotaNFCaAtualizar.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_ASSINCRONO.Value);
                }

                if (enumTipoOperacao == TipoOperacaoEnum.AutorizarContingenciaOfflineAssincrono || enumTipoOperacao == TipoOperacaoEnum.ConsultaTodasContingenciaOfflineAssincrono)
                {
                    this.clsNotaNFCaAtualizar.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.CONTINGENCIA.Value);
                }
            }

            //Buscar em quais aplicativo de contingencia a nota foi gerada
            if (enumTipoOperacao == TipoOperacaoEnum.Processar || enumTipoOperacao == TipoOperacaoEnum.AutorizarAssincrono ||
                enumTipoOperacao == TipoOperacaoEnum.AutorizarContingenciaOfflineAssincrono || enumTipoOperacao == TipoOperacaoEnum.ConsultaTodasContingenciaOfflineAssincrono ||
                enumTipoOperacao == TipoOperacaoEnum.ConsultaTodasAssincrono)
            {
                try
                {
                    // For a contingency document, the generator is chosen by the last two
                    // characters of verProc: "Ce" gives Client_Server, "Cl" gives
                    // Application_Client, and anything else gives Outra. A verProc shorter than
                    // two characters throws inside Substring, and the empty catch leaves
                    // GeradorContingencia unset.
                    if (xmlEnvio.Contains("<dhCont>"))
                    {
                        var aux = new UtilTransfomadores().RetornarConteudoEntre(xmlEnvio, "<verProc>", "</verProc>");
                        if (!aux.IsNullOrEmpty())
                        {
                            if (aux.Substring(aux.Length - 2, 2) == "Ce")
                            {
                                this.clsNotaNFCaAtualizar.GeradorContingencia = (short)Gerador_Contingencia.Client_Server;
                            }
                            else if (aux.Substring(aux.Length - 2, 2) == "Cl")
                            {
                                this.clsNotaNFCaAtualizar.GeradorContingencia = (short)Gerador_Contingencia.Application_Client;
                            }
                            else
                            {
                                this.clsNotaNFCaAtualizar.GeradorContingencia = (short)Gerador_Contingencia.Outra;
                            }
                        }
                    }
                }
                catch { }
            }
            this.clsNotaNFCaAtualizar.DataHoraRetorno = DateTime.Now;

            this.SalvarDataHoraAutorizacao = true;
            this.TipoDataHora = TipoDataHoraRecRet.Autorizacao;
        }

        /// <summary>
        /// Stages the authorisation kind for a given operation: sync, async or offline contingency.
        /// Other operations leave it unchanged.
        /// </summary>
        private void AtualizaTipoAutorizacao(TipoOperacaoEnum enumTipoOperacao)
        {
            if (enumTipoOperacao == TipoOperacaoEnum.Processar)
            {
                this.AtualizaLxTipoAutorizacao(Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_SINCRONO.Value));
            }
            else if (enumTipoOperacao == TipoOperacaoEnum.AutorizarAssincrono)
            {
                this.AtualizaLxTipoAutorizacao(Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_ASSINCRONO.Value));
            }
            else if (enumTipoOperacao == TipoOperacaoEnum.AutorizarContingenciaOfflineAssincrono || enumTipoOperacao == TipoOperacaoEnum.ConsultaTodasContingenciaOfflineAssincrono)
            {
                this.AtualizaLxTipoAutorizacao(Convert.ToByte(dmvLxTipoAutorizacao.CONTINGENCIA.Value));
            }
        }

        /// <summary>
        /// Stages a voided result: distribution XML from the voiding request and reply, voiding
        /// protocol and time, status INUTILIZADO and authorisation kind INUTILIZACAO, plus the
        /// timing flags for the Inutilizacao columns.
        /// </summary>
        private void AtualizaNotaInutilizada(RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico)
        {
            XmlSefaz Sefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);

            this.clsNotaNFCaAtualizar.XmlDistribuicao = Sefaz.TransformarXmlDistribuicaoInutilizacao(xmlEnvio, xmlRetorno, clsServico.VersaoSchema);

            this.clsNotaNFCaAtualizar.ProtocoloInutilizacao = clsRetornoPadrao.nProt;

            this.clsNotaNFCaAtualizar.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value);

            this.clsNotaNFCaAtualizar.DataHoraInutilizacao = DateTimeOffset.Parse(clsRetornoPadrao.dhRetorno).DateTime;

            this.clsNotaNFCaAtualizar.CodStatus = clsRetornoPadrao.cStat;

            this.clsNotaNFCaAtualizar.DescrStatus = clsRetornoPadrao.xMotivo;

            this.clsNotaNFCaAtualizar.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.INUTILIZACAO.Value);

            this.clsNotaNFCaAtualizar.DataHoraRetorno = DateTime.Now;
            if (this.devolveXmlAutorizacao)
            {
                clsRetornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(this.clsNotaNFCaAtualizar.XmlDistribuicao);
            }

            this.SalvarDataHoraAutorizacao = true;
            this.TipoDataHora = TipoDataHoraRecRet.Inutilizacao;
        }

        /// <summary>
        /// Stages a cancelled result and records the cancellation event. The pending object holds
        /// only the id, so the current distribution XML is read from the database. The cancellation
        /// is then appended to that XML rather than replacing it.
        /// </summary>
        private void AtualizaNotaCancelada(RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, string RetornoCancelamento)
        {
            XmlSefaz Sefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            var idNota = this._idNota;

            this.clsNotaNFCaAtualizar.ProtocoloCancelamento = clsRetornoPadrao.nProt;

            this.clsNotaNFCaAtualizar.LxStatusNota = Convert.ToByte(dmvLxStatusNota.CANCELADO.Value);

            this.clsNotaNFCaAtualizar.DataHoraCancelamento = DateTimeOffset.Parse(clsRetornoPadrao.dhRetorno).DateTime;

            this.clsNotaNFCaAtualizar.CodStatus = clsRetornoPadrao.cStat;

            this.clsNotaNFCaAtualizar.DescrStatus = clsRetornoPadrao.xMotivo;

            this.clsNotaNFCaAtualizar.IndicaCancelada = true;

            //Concatenando o evento de cancelamento ao XmlDistribuicao da Nota ja criado
            using (MidNotaNfcRules notaNFCRules = new MidNotaNfcRules())
            {
                this.clsNotaNFCaAtualizar.XmlDistribuicao = notaNFCRules.GetNotasNFC()
                             .Where(x => x.IdNota.Equals(this.clsNotaNFCaAtualizar.IdNota)).Select(s => s.XmlDistribuicao).FirstOrDefault();

                // An empty database copy is fetched from S3 through the stored export path when S3
                // is in use.
                if (this.clsNotaNFCaAtualizar.XmlDistribuicao.IsNullOrEmpty())
                {
                    if (new TcsParametrosRules().UsaS3Repository())
                    {
                        var xmlExportPath = notaNFCRules.GetNotasNFC()
                             .Where(x => x.IdNota.Equals(this.clsNotaNFCaAtualizar.IdNota)).Select(s => s.XmlExportPath).FirstOrDefault();
                        this.clsNotaNFCaAtualizar.XmlDistribuicao = new IntegracaoS3Repository().DownloadNota(this.clsNotaNFCaAtualizar.XmlDistribuicao, xmlExportPath);
                    }
                }

                if (!this.clsNotaNFCaAtualizar.XmlDistribuicao.IsNullOrEmpty())
                {
                    // The versao attribute of the existing XML is passed on to the combined
                    // authorisation-and-cancellation document. Without any distribution XML, the
                    // pending XmlDistribuicao stays empty.
                    var versaoXmlCancelamento = utiltransfomadores.GetConteudoAtributo(this.clsNotaNFCaAtualizar.XmlDistribuicao, "versao");
                    this.clsNotaNFCaAtualizar.XmlDistribuicao = Sefaz.TransformarXmlDistribuicaoAutorizacaoECancelamento(this.clsNotaNFCaAtualizar.XmlDistribuicao, xmlRetorno, versaoXmlCancelamento, RetornoCancelamento);
                }

                // The export path is cleared together with the new XML, so the record no longer
                // points to the S3 copy of the document.
                this.clsNotaNFCaAtualizar.XmlExportPath = string.Empty;
            }

            if (this.devolveXmlAutorizacao)
            {
                clsRetornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(this.clsNotaNFCaAtualizar.XmlDistribuicao);
            }

            MidNotaNfcEvento midNotaEvento = new MidNotaNfcEvento()
            {
                IdNota = idNota,
                IdServicoDetalhe = clsServico.IdServicoDetalhe.Value,
                ProtocoloEvento = clsRetornoPadrao.nProt,
                XmlEventoDistribuicao = Sefaz.TransformarXmlDistribuicaoEvento(xmlEnvio, xmlRetorno)
            };
            // Upsert keyed on note id and service detail: one event row per service. A repeated
            // cancellation updates that row instead of adding a second one.
            int count = 0;

            using (MidNotaNfcEventoRules midNotaEventoRules = new MidNotaNfcEventoRules())
            {
                count = midNotaEventoRules.GetNotasNfcEvento().Where(f => f.IdNota == idNota && f.IdServicoDetalhe == clsServico.IdServicoDetalhe).Count();
            }

            if (count == 0)
            {
                new MidNotaNfcEventoRules().InsertNotaNFCEvento(midNotaEvento);
            }
            else
            {
                new MidNotaNfcEventoRules().UpdateNotaNfcEvento(midNotaEvento);
            }

            this.SalvarDataHoraAutorizacao = true;
            this.TipoDataHora = TipoDataHoraRecRet.Cancelamento;
        }

        /// <summary>
        /// Marks the correction letter as authorised with its protocol. It then inserts or updates
        /// the matching event row, using the same note and service-detail key as cancellation.
        /// Unlike the other update methods, it stages nothing on the pending note and sets no
        /// timing flags.
        /// </summary>
        private void SalvaCartaCorrecao(RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, int idNotaCC)
        {
            XmlSefaz Sefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            var idNota = this._idNota;

            MidNotaCc midNotaCC = new MidNotaCc()
            {
                IdNotaCc = idNotaCC,
                ProtocoloEventoCc = clsRetornoPadrao.nProt,
                LxStatusCc = Convert.ToByte(dmvLxStatusCC.AUTORIZADA.Value)
            };
            MidNotaCCRules.UpdateNotaCC(midNotaCC);

            //Atualizando midnotanfcevento
            MidNotaNfcEvento midNotaEvento = new MidNotaNfcEvento()
            {
                IdNota = idNota,
                IdServicoDetalhe = clsServico.IdServicoDetalhe.Value,
                ProtocoloEvento = clsRetornoPadrao.nProt,
                XmlEventoDistribuicao = Sefaz.TransformarXmlDistribuicaoEvento(xmlEnvio, xmlRetorno)
            };

            int count = 0;

            using (MidNotaNfcEventoRules midNotaEventoRules = new MidNotaNfcEventoRules())
            {
                count = midNotaEventoRules.GetNotasNfcEvento().Where(f => f.IdNota == idNota && f.IdServicoDetalhe == clsServico.IdServicoDetalhe).Count();
            }

            if (count == 0)
            {
                new MidNotaNfcEventoRules().InsertNotaNFCEvento(midNotaEvento);
            }
            else
            {
                new MidNotaNfcEventoRules().UpdateNotaNfcEvento(midNotaEvento);
            }
        }

        /// <summary>
        /// The following small setters only stage one field each on the pending object. Nothing is
        /// written until SalvaMidNotaEspecifica runs.
        /// </summary>
        public void AtualizaLxStatusNota(byte lxStatusNota)
        {
            this.clsNotaNFCaAtualizar.LxStatusNota = lxStatusNota;
        }

        public void AtualizaProtocoloEpec(string protocolo)
        {
            this.clsNotaNFCaAtualizar.ProtocoloAutorizacao = protocolo;
        }

        public void AtualizaCodStatusDescrStatus(string codStatus, string descStatus)
        {
            clsNotaNFCaAtualizar.CodStatus = codStatus;
            clsNotaNFCaAtualizar.DescrStatus = descStatus;
        }

        public void AtualizaQrCode(string qrcode)
        {
            this.clsNotaNFCaAtualizar.Qrcode = qrcode;
        }

        /// <summary>
        /// Rebuilds the distribution XML from the sent XML. xmlRetorno may be omitted and is then
        /// passed on as null.
        /// </summary>
        public void AtualizaXmlDistribuicaoAutorizacao(MidServico clsServico, string xmlEnvio, string xmlRetorno = null)
        {
            XmlSefaz Sefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            this.clsNotaNFCaAtualizar.XmlDistribuicao = Sefaz.TransformarXmlDistribuicaoAutorizacao(xmlEnvio, xmlRetorno, clsServico.VersaoSchema);
        }

        /// <summary>
        /// DescrStatus is cut to its first 250 characters before saving; a 300-character
        /// description keeps 250. After the update, the pending object is replaced by a new one
        /// holding only IdNota, so changes staged once are not written a second time.
        /// </summary>
        public void SalvaMidNotaEspecifica()
        {
            if (clsNotaNFCaAtualizar.DescrStatus != null)
                if (clsNotaNFCaAtualizar.DescrStatus.Length > 250)
                    clsNotaNFCaAtualizar.DescrStatus = clsNotaNFCaAtualizar.DescrStatus.Substring(0, 250);

            MidNotaNfcRules.UpdateNotaNFC(this.clsNotaNFCaAtualizar);

            this.clsNotaNFCaAtualizar = new MidNotaNfc() { IdNota = this._idNota };
        }

        /// <summary>
        /// Writes reception and return times to the parent MidNota only after an Atualiza* method
        /// has raised the flag. The return time comes from the database clock. Nothing is written
        /// when the parent note is missing or DataHoraRec was never set. Denial uses its own pair
        /// of columns. The flag is not cleared here.
        /// </summary>
        public void SalvaMidNotaPaiEspecifica()
        {
            if (this.SalvarDataHoraAutorizacao)
            {
                this.DataHoraRet = Funcoes.GetDateTimeBD();

                MidNota clsNotaAux = new MidNota() { IdNota = this._idNota };
                clsNotaAux = new MidNotaRules().GetNota(clsNotaAux);

                if (clsNotaAux != null
                    && this.DataHoraRec != DateTime.MinValue
                    && this.DataHoraRet != DateTime.MinValue)
                {

                    if (this.TipoDataHora == Common.Enums.TipoDataHoraRecRet.Autorizacao)
                    {
                        clsNotaAux.DataHoraRecAutorizacao = this.DataHoraRec;
                        clsNotaAux.DataHoraRetAutorizacao = this.DataHoraRet;
                    }
                    else if (this.TipoDataHora == Common.Enums.TipoDataHoraRecRet.Cancelamento)
                    {
                        clsNotaAux.DataHoraRecCancelamento = this.DataHoraRec;
                        clsNotaAux.DataHoraRetCancelamento = this.DataHoraRet;
                    }
                    else if (this.TipoDataHora == Common.Enums.TipoDataHoraRecRet.Inutilizacao)
                    {
                        clsNotaAux.DataHoraRecInutilizacao = this.DataHoraRec;
                        clsNotaAux.DataHoraRetInutilizacao = this.DataHoraRet;
                    }
                    else if (this.TipoDataHora == Common.Enums.TipoDataHoraRecRet.Denegacao)
                    {
                        clsNotaAux.DataHoraRecDenegada = this.DataHoraRec;
                        clsNotaAux.DataHoraRetDenegada = this.DataHoraRet;
                    }

                    new MidNotaRules().UpdateNota(clsNotaAux);
                }

            }
        }

        /// <summary>
        /// The Busca* readers prefer the cached record and otherwise query the database by id,
        /// returning the field's default when no row matches.
        /// </summary>
        public string BuscaXmlRecebido()
        {
            var idNota = this._idNota;
            string xmlRecebido = null;

            if (this.clsNotaNFC != null)
            {
                xmlRecebido = this.clsNotaNFC.XmlRecebido;
            }
            else
            {
                using (MidNotaNfcRules notaNFCRules = new MidNotaNfcRules())
                {
                    xmlRecebido = notaNFCRules.GetNotasNFC().Where(f => f.IdNota == idNota).Select(f => f.XmlRecebido).FirstOrDefault();
                }
            }

            return xmlRecebido;
        }

        /// <summary>
        /// Without a cached record, the row must exist, or nota is null and reading its fields
        /// throws. An empty XML with an export path is fetched from S3 when S3 is in use.
        /// </summary>
        public string BuscaXmlDistribuicao()
        {
            var idNota = this._idNota;
            string xmlDistribuicao = null;
            string xmlExportPath = null;

            if (this.clsNotaNFC != null)
            {
                xmlDistribuicao = this.clsNotaNFC.XmlDistribuicao;
                xmlExportPath = this.clsNotaNFC.XmlExportPath;
            }
            else
            {
                using (MidNotaNfcRules notaNFCRules = new MidNotaNfcRules())
                {
                    var nota = notaNFCRules.GetNotasNFC().Where(f => f.IdNota == idNota)
                        .Select(f => new
                        {
                            f.XmlDistribuicao,
                            f.XmlExportPath
                        }
                        ).FirstOrDefault();

                    xmlDistribuicao = nota.XmlDistribuicao;
                    xmlExportPath = nota.XmlExportPath;
                }
            }

            if (xmlDistribuicao.IsNullOrEmpty() && !xmlExportPath.IsNullOrEmpty())
                if (new TcsParametrosRules().UsaS3Repository())
                    xmlDistribuicao = 
                        new IntegracaoS3Repository()
                            .DownloadNota(xmlDistribuicao, xmlExportPath);

            return xmlDistribuicao;
        }

        public string BuscaCodStatus()
        {
            var idNota = this._idNota;
            string codStatus = null;

            if (this.clsNotaNFC != null)
            {
                codStatus = this.clsNotaNFC.CodStatus;
            }
            else
            {
                using (MidNotaNfcRules notaNFCRules = new MidNotaNfcRules())
                {
                    codStatus = notaNFCRules.GetNotasNFC().Where(f => f.IdNota == idNota).Select(f => f.CodStatus).FirstOrDefault();
                }
            }

            return codStatus;
        }

        public string BuscaProtocoloAutorizacao()
        {
            var idNota = this._idNota;
            string protocoloAutorizacao = null;

            if (this.clsNotaNFC != null)
            {
                protocoloAutorizacao = this.clsNotaNFC.ProtocoloAutorizacao;
            }
            else
            {
                using (MidNotaNfcRules notaNFCRules = new MidNotaNfcRules())
                {
                    protocoloAutorizacao = notaNFCRules.GetNotasNFC().Where(f => f.IdNota == idNota).Select(f => f.ProtocoloAutorizacao).FirstOrDefault();
                }
            }

            return protocoloAutorizacao;
        }

        /// <summary>
        /// Returns 0 when no record matches, because FirstOrDefault of a byte gives 0.
        /// </summary>
        public byte BuscaLxStatusNota()
        {
            var idNota = this._idNota;
            byte lxStatusNota = 0;

            if (this.clsNotaNFC != null)
            {
                lxStatusNota = this.clsNotaNFC.LxStatusNota;
            }
            else
            {
                using (MidNotaNfcRules notaNFCRules = new MidNotaNfcRules())
                {
                    lxStatusNota = notaNFCRules.GetNotasNFC().Where(f => f.IdNota == idNota).Select(f => f.LxStatusNota).FirstOrDefault();
                }
            }

            return lxStatusNota;
        }

        /// <summary>
        /// Loads the record if needed and builds the status reply through the base class.
        /// retornaStatusSefaz is passed on unchanged.
        /// </summary>
        public RetornoPadrao RetornoStatusNota(bool retornaStatusSefaz)
        {
            if (this.clsNotaNFC == null)
            {
                this.clsNotaNFC = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc() { IdNota = this._idNota });
            }
            return base.RetornoStatusNota(this.clsNotaNFC, retornaStatusSefaz);
        }

        public string BuscaTagEspecifica(ref TipoOperacaoEnum enumTipoOperacao, string xml)
        {
            return base.BuscaTagEspecifica(ref enumTipoOperacao, xml);
        }

        /// <summary>
        /// A note marked tpEmis 9 goes to the contingency lot service; any other note goes to the
        /// normal lot service.
        /// </summary>
        public int RetornaServicoEnvioNota(int tpEmis, DadosServico dadosServico)
        {
            if (tpEmis == 9)
            {
                return dadosServico.IdServDetEnvioLoteContingencia;
            }
            else
            {
                return dadosServico.IdServDetEnvioLote;
            }
        }

        /// <summary>
        /// Contingency lots (tpEmis 9) start as AGUARDANDO_PROCESSAMENTO, and normal lots start as
        /// EM_PROCESSAMENTO.
        /// </summary>
        public byte RetornaLxStatusLoteEnvioNota(int tpEmis)
        {
            if (tpEmis == 9)
            {
                return Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            }
            else
            {
                return Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
            }
        }

        /// <summary>
        /// Reads the cached record. Before a load method has run, clsNotaNFC is null and this
        /// throws NullReferenceException.
        /// </summary>
        public DateTime DataEmissao
        {
            get
            {
                return clsNotaNFC.NfEmissao;
            }
        }
		
        /// <summary>
        /// The packed XML is kept in a base-class field between these two calls.
        /// </summary>
        public string GetXmlEmpacotado()
        {
            return xmlEmpacotado;
        }
		
        public void SetXmlEmpactado(string xmlEmpacotado)
        {
            this.xmlEmpacotado = xmlEmpacotado;
        }

        /// <summary>
        /// Checks whether the note's number may be voided. The method returns normally only when
        /// voiding may go ahead; in every other case it throws the reply to send. The checks run in
        /// this order: contingency permission, codes already answered, repeated 203/656 rejections,
        /// lots in progress, then the current status.
        /// </summary>
        public void VerificaPodeInutilizar(bool permiteInutilizarContingencia = false)
        {
            if (this.clsNotaNFC == null)
            {
                this.clsNotaNFC = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc() { IdNota = this._idNota });
            }
            bool bPermiteCont = util.UF_Permite_Contingencia(this._terceiro.SiglaUF);
            using (var mnnRules = new MidNotaNfcRules())
            {
                if (bPermiteCont)
                {
                    if (!permiteInutilizarContingencia)
                        if (!mnnRules.VerificaPossuiContingencia(clsNotaNFC.IdNota, true, false))
                            throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.ImpossivelInutilizar));
                }
                else
                {
                    if (!mnnRules.VerificaPossuiContingencia(clsNotaNFC.IdNota, false, true))
                        throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.ImpossivelInutilizar));
                }
            }
            #region Caso for inutilizar nota rejeitada

            #region Localiza nota no lote
            if (!clsNotaNFC.CodStatus.IsNullOrEmpty())
            {
                // A stored code in the voiding-duplicity list, with "E" removed, returns that code
                // and the stored description as it is.
                if (util.Codigos_Duplicidade_Inutilizacao().Contains(("," + clsNotaNFC.CodStatus.Replace("E", "") + ",")))
                {
                    RetornoPadrao MsgErro = new RetornoPadrao();
                    MsgErro = _mensagemRetorno.RetornoPadrao(clsNotaNFC.CodStatus.Replace("E", ""), clsNotaNFC.DescrStatus);
                    MsgErro.dhRetorno = clsNotaNFC.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    throw new RetornoPadraoException(MsgErro);
                }
                // For codes 203 or 656, voiding lots of this note dated after midnight of the
                // previous day are counted when their movements carry the same code. Example: two
                // such lots → count 2 → refused with that code. Counting stops once the count
                // passes 1.
                if (clsNotaNFC.CodStatus == "203" || clsNotaNFC.CodStatus == "656")
                {
                    var chaveAcesso = this.clsNotaNFC.ChaveAcessoMid.IsNullOrEmpty() ? this.clsNotaNFC.ChaveAcessoRecebida : this.clsNotaNFC.ChaveAcessoMid;
                    var iQtde = 0;
                    var lstIdInutilizacao = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value), Beltaro.MID6600.BO.MIDe.Common.Enums.ServicoTipo.Inutilizacao, TipoProduto.GetHashCode(), this._terceiro.SiglaUF, "").Select(f => f.IdServicoDetalhe.Value).ToList();
                    var dtBase = DateTime.Today.AddDays(-1);
                    using (var midNL = new MidNotaLoteRules())
                    {
                        var lstIdNotaLote = midNL.GetNotasLoteAux(true).Where(f => f.IdNota == this.clsNotaNFC.IdNota && lstIdInutilizacao.Contains(f.IdServicoDetalhe) && f.DataLote > dtBase).Select(f => f.IdNotaLote).Take(500).ToList();
                        using (var midNLM = new MidNotaLoteMovRules())
                        {
                            foreach (var IdNotaLote in lstIdNotaLote)
                            {
                                var RetNota = midNLM.Quantidade_Registros_CodStatus(IdNotaLote, this.clsNotaNFC.CodStatus);
                                if (RetNota != null && RetNota.Count() > 0)
                                {
                                    iQtde++;
                                }
                                if (iQtde > 1)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    if (iQtde > 1)
                    {
                        RetornoPadrao MsgErro = new RetornoPadrao();
                        MsgErro = _mensagemRetorno.RetornoPadrao(this.clsNotaNFC.CodStatus);
                        MsgErro.chNFe = chaveAcesso;
                        MsgErro.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        throw new RetornoPadraoException(MsgErro);
                    }
                }
            }
            #endregion
            #region Busca Nota
            // Rejected or contingency-pending notes may be voided unless a contingency lot is
            // processing or waiting; in that case the reply is ProcesseEnvioLoteIniciado. Unlike
            // the earlier checks, lots selected by a thread do not count here.
            if (this.clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)
                ||
                clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value)
                ||
                clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value)
                )
            {

                #region Verifica se a nota esta em processo de envio em lote
                var notaLote = new { statusProc = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), statusAguardProc = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), lstIdDetalheContingencia = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, TipoProduto.GetHashCode(), this._terceiro.SiglaUF, "").Select(f => f.IdServicoDetalhe.Value).ToList(), lstIdDetalheConsultaContingencia = new ListaServicos().GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineConsulta, TipoProduto.GetHashCode(), this._terceiro.SiglaUF).Select(f => f.IdServicoDetalhe.Value).ToList() };
                using (MidNotaLoteRules notaLoteRules = new MidNotaLoteRules())
                {
                    var IdNota = notaLoteRules.GetNotasLoteAux().Where(
                        f =>
                        f.IdNota == this.clsNotaNFC.IdNota &&
                        (
                            (f.LxStatusLote == notaLote.statusProc) ||
                            (f.LxStatusLote == notaLote.statusAguardProc)
                        ) &&
                        ((notaLote.lstIdDetalheContingencia.Contains((int)f.IdServicoDetalhe)) || (notaLote.lstIdDetalheConsultaContingencia.Contains((int)f.IdServicoDetalhe)))
                        )
                        .Select(f => new
                        {
                            f.IdNota
                        })
                        .FirstOrDefault();

                    if (!IdNota.IsNullOrEmpty())
                    {
                        throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.ProcesseEnvioLoteIniciado));
                    }
                }
                #endregion
            }
            else if (clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) || clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
            {
                var Resp = this.RetornoStatusNota(true);
                Resp.XmlCompactado = RetornaXmlCompactado(this.clsNotaNFC);
                throw new RetornoPadraoException(Resp);
            }
            else if (clsNotaNFC.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value))
            {
                var RetornoPadrao = this.RetornoStatusNota(true);
                throw new RetornoPadraoException(RetornoPadrao);
            }
            else if (clsNotaNFC.LxStatusNota != Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value) &&
                        clsNotaNFC.LxStatusNota != Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value))
            {
                var RetornoPadrao = this.RetornoStatusNota(true);
                throw new RetornoPadraoException(RetornoPadrao);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// When VerificaPossuiContingencia(IdNota, false, true) is false, the reply is
        /// EpecJaRegistrado with one detail line. An emitter in EPEC gets the configuration
        /// message, and any other tpEmis gets the request for tpEmis 4. The final else belongs to
        /// the inner if, so a note already sent with the EPEC tpEmis returns without throwing.
        /// </summary>
        public void VerificaEpecAutorizadaParaEnvio(Common.DadosFiscais dadosFiscais, bool emEpec)
        {
            // verifica se tem nota autorizada da epec
            using (MidNotaNfcRules mnnRules = new MidNotaNfcRules())
            {
                if (!mnnRules.VerificaPossuiContingencia(this.IdNota, false, true))
                {
                    string[] detalhamento = new string[1];
                    if (emEpec)
                        detalhamento[0] = "Emissor em contingência EPEC. Favor verifique a configuração no portal.";
                    else
                        if (!dadosFiscais.tpEmis.Equals((byte)tpEmiss._ContingenciaEpec))
                        detalhamento[0] = "Favor envie uma NFCe com TpEmis = 4.";
                    else
                        return;

                    MensagensRetorno mensagemRetorno = new MensagensRetorno();
                    RetornoPadrao retornoMID = mensagemRetorno
                        .RetornoPadrao(StatusMID.EpecJaRegistrado, detalhamento);

                    throw new RetornoPadraoException(retornoMID);
                }
            }
        }

        /// <summary>
        /// A null value counts as false, so the XML is attached only when the client asks
        /// explicitly.
        /// </summary>
        public void SetDevolveXmlAutorizacao(bool? devolveXml)
        {
            if (devolveXml.HasValue && devolveXml.GetValueOrDefault())
            {
                this.devolveXmlAutorizacao = true;
            }
            else
            {
                this.devolveXmlAutorizacao = false;
            }
        }

        public bool GetDevolveXmlAutorizacao()
        {
            return this.devolveXmlAutorizacao;
        }

        #region Thread
        /// <summary>
        /// The thread name and log file name are used to tag every log line written by this class.
        /// </summary>
        public string Thread
        {
            get
            {
                return this.sThread;
            }

            set
            {
                this.sThread = value;
            }
        }

        public string Nome_Arquivo_Log
        {
            get
            {
                return this.sNome_Arquivo_Log;
            }

            set
            {
                this.sNome_Arquivo_Log = value;
            }
        }

        /// <summary>
        /// Set by ConstroiProduto to the key the note was finally stored under.
        /// </summary>
        public string Chave_NFe
        {
            get
            {
                return this.sChave_NFe;
            }

            set
            {
                this.sChave_NFe = value;
            }
        }
        #endregion

        /// <summary>
        /// Stages a denial: protocol (null when empty), denial time only when given, distribution
        /// XML, DANFE/QR URL and the optional zipped XML, and sets the flags for the Denegacao
        /// columns. The note's status is not changed here; AtualizaLxStatusNota stages it
        /// separately. IdTokenGov must have a value.
        /// </summary>
        public void AtualizaInformacoesDenegada(string protocoloDenegada, string dataHoraDenegada, string xmlLote, string xmlRetorno, MidServico clsServico, RetornoPadrao clsRetornoPadrao)
        {
            this.clsNotaNFCaAtualizar.ProtocoloDenegada = (!string.IsNullOrEmpty(protocoloDenegada)) ? protocoloDenegada : null;
            if (!string.IsNullOrEmpty(dataHoraDenegada))
            {
                this.clsNotaNFCaAtualizar.DataHoraDenegada = DateTimeOffset.Parse(dataHoraDenegada).DateTime;
            }

            XmlSefaz Sefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            this.clsNotaNFCaAtualizar.XmlDistribuicao = Sefaz.TransformarXmlDistribuicaoAutorizacao(xmlLote, xmlRetorno, clsServico.VersaoSchema);
            Sefaz.bHashQRCodeUpper = util.HashQRCodeCaixaAlta(this._terceiro.SiglaUF);
            clsRetornoPadrao.xUrlDanfe = Sefaz.GetUrlDanfe(xmlLote, this._terceiro.IdTokenGov.Value, this._terceiro.Token, util.GetUrlInicialDanfe(this._terceiro.LxAmbiente, clsServico), Sefaz.bHashQRCodeUpper);
            this.clsNotaNFCaAtualizar.Qrcode = clsRetornoPadrao.xUrlDanfe;
            if (this.devolveXmlAutorizacao)
            {
                clsRetornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(this.clsNotaNFCaAtualizar.XmlDistribuicao);
            }
            this.SalvarDataHoraAutorizacao = true;
            this.TipoDataHora = TipoDataHoraRecRet.Denegacao;
        }

        /// <summary>
        /// Backing field in the base class; nothing in this class reads or sets it.
        /// </summary>
        public bool ForcarGravacaoNota
        {
            get
            {
                return this.bForcarGravacaoNota;
            }

            set
            {
                this.bForcarGravacaoNota = value;
            }
        }

        /// <summary>
        /// Stages the authorisation kind on the pending object; AtualizaTipoAutorizacao calls it
        /// with the kind chosen for the operation.
        /// </summary>
        public void AtualizaLxTipoAutorizacao(byte lxTipoAutorizacao)
        {
            this.clsNotaNFCaAtualizar.LxTipoAutorizacao = lxTipoAutorizacao;
        }
    }
}
