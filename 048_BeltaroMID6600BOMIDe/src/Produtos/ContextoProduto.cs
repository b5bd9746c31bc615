/*
 * Builds and sends fiscal-document requests for one note. Each Constroi method records or finds
 * the note in MID_NOTA through GravaMidNota or ProcuraMidNota, usually records a batch row through
 * GravaLote, and leaves the request XML in _xmlLote with the batch id in idNotaLote. Envia then
 * picks a client class by operation type and hands it the note id held by _operacoesProduto,
 * idNotaLote and _xmlLote, so a build or loader call must run on the same instance first. The
 * contingency and asynchronous loaders instead pick up a batch already waiting for the note, mark
 * it EM_PROCESSAMENTO, build a ConfiguracaoServico from the batch XML's version and set
 * PodeEnviarSefaz. The note id, product type and model live in the shared IOperacoesProduto, which
 * the steps read and write in turn.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.OperacoesSefaz;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaCCDS;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using MidNotaLote = Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote;
using MidNotaLoteMov = Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov;
using MidNotaLoteMovEmail = Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    partial class ContextoProduto
    {
        #region Atributos Privados

        /// <summary>
        /// Holds the current note id that IdNota reads and every Envia client receives, plus the
        /// product type and model that decide series formatting and the lookups in GravaMidNota and
        /// ProcuraMidNota.
        /// </summary>
        private IOperacoesProduto _operacoesProduto;

        /// <summary>
        /// Issuer data read throughout: environment for XmlSefaz, certificate for signing, ids
        /// written into each batch row, and the state abbreviation used in the inutilização key and
        /// in DistribuicaoDFe.
        /// </summary>
        private DadosCadastraisTerceiro _terceiro;

        /// <summary>
        /// Holds the service detail ids used to look up each MidServico. The batch loaders replace
        /// it with a new instance built from the version found in the pending batch XML, so later
        /// lookups on this instance see that configuration.
        /// </summary>
        private ConfiguracaoServico _configuracaoServico;

        /// <summary>
        /// Service catalogue queried with FindMidServico and GetServicos. The offline and NF
        /// entrada loaders swap the entry for the batch's service with the one read from
        /// VisoesNFCeRules.
        /// </summary>
        private ListaServicos _listaServicos;

        /// <summary>
        /// Read only by AtualizaXmlLote(DadosFiscais), which passes it to TransformarLote. Set it
        /// before calling ConstroiProdutoParaAutorizacao for it to affect the authorization batch.
        /// </summary>
        public bool XmlAssinado
        {
            get { return _xmlAssinado; }
            set { _xmlAssinado = value; }
        }

        /// <summary>
        /// Builds the RetornoPadrao carried by each RetornoPadraoException thrown here. It is also
        /// the message object handed to every client created in Envia, DistribuicaoDFe and
        /// ConsultaDestinacao.
        /// </summary>
        private MensagensRetorno _msgRetorno = new MensagensRetorno();

        /// <summary>
        /// Set by the public build entry points and defaults to Envia. GravaMidNota reads it to
        /// choose between the two range-conflict errors, and the DadosEvento build reads it to pick
        /// the event service.
        /// </summary>
        private TipoOperacao _tipoOperacao = TipoOperacao.Envia;

        /// <summary>
        /// Only ConstroiProdutoParaAutorizacao sets it. In ConstroiProdutoEnvio outside DPEC,
        /// Autorizacao records an authorization batch and any other value records a consultation
        /// batch for the received key.
        /// </summary>
        private TipoXML _tipoXML = TipoXML.Autorizacao;

        /// <summary>
        /// Written only by ConsultaNFeEnviadaPorProcessoAssincrono. The public IdNota property
        /// reads the operations object, not this field.
        /// </summary>
        private int _idNota = -1;

        public bool PodeEnviarSefaz
        {
            get
            {
                return _podeEnviarSefaz;
            }
        }

        /// <summary>
        /// Starts true. Only the batch loaders change it, to false when
        /// no pending batch was found for the note.
        /// </summary>
        private bool _podeEnviarSefaz = true;

        /// <summary>
        /// Filled only by ConstroiProdutoEnvio, from the operations object's Chave_NFe after the
        /// product is built. It stays empty in every other flow.
        /// </summary>
        private string _ChaveNFe = "";
        public string ChaveNFe
        {
            get
            {
                return _ChaveNFe;
            }

        }

        /// <summary>
        /// Request XML that Envia sends. Build methods, GravaLote and the loaders overwrite it, so
        /// the last of them to run decides what goes out. GravaLote sets it to the row's XmlLote,
        /// which is null when the row was inserted without XML and AtualizaXmlLote has not run yet.
        /// </summary>
        private string _xmlLote;

        /// <summary>
        /// Fiscal data of the current build. The consultation, event and inutilização flows replace
        /// it with a minimal object holding what their lookups need, and each build copies email
        /// and dhEmi from it at the end.
        /// </summary>
        private DadosFiscais _dadosFiscais;

        /// <summary>
        /// Id of the batch row last inserted by GravaLote or picked up by a loader. Envia passes it
        /// to each client, and it stays 0 if neither has run.
        /// </summary>
        private int idNotaLote;

        /// <summary>
        /// Return email passed to the clients. The loaders take it from the note rows, and
        /// ConstroiProdutoGuarda clears it when the note may not be processed.
        /// </summary>
        private string _email;

        private string _dhEmi;

        /// <summary>
        /// Service detail ids, filled lazily once per instance.
        /// PreencheListaDetalheConsultaNFEntrada fills this same field with consultation ids, so
        /// whichever of the two fill methods runs first on an instance decides its contents.
        /// </summary>
        private List<int> _lstIdDetalheContingenciaOFFLineEnvio;

        private List<int> _lstIdDetalheContingenciaOFFLineConsulta;

        /// <summary>
        /// Ids of the authorization Recepcao services. EnviaLoteParaContingenciaDPEC looks for a
        /// batch waiting on one of these.
        /// </summary>
        private List<int> _lstIdEnvioAutorizacaoPosDPEC;

        /// <summary>
        /// Ids of the ConsRecepcao services. ConsultaNFeEnviadaPorProcessoAssincrono uses them to
        /// find a waiting batch.
        /// </summary>
        private List<int> _lstIdConsultaRecebimento;
        #endregion

        #region Atributos Públicos
        /// <summary>
        /// Reads the id from the operations object, so it reflects whatever the last build or
        /// loader stored there.
        /// </summary>
        public int IdNota
        {
            get
            {
                return this._operacoesProduto.IdNota;
            }
        }
        #endregion

        /// <summary>
        /// Correction letter row created by InicializaMidNotaCC. Envia's Evento branch reads its
        /// IdNotaCc and the event XML reads its ItemEventoCc, so a correction-letter build must
        /// come before an Evento send on the same instance.
        /// </summary>
        private MidNotaCc _cartaCorrecao;

        /// <summary>
        /// Copied from DadosInutilizacao during an inutilização build when a matching range row
        /// already exists. It is false when the caller leaves it unset.
        /// </summary>
        private bool permiteInutilizarContingencia;

        /// <summary>
        /// Indica se o Xml está assinado
        /// </summary>
        private bool _xmlAssinado;

        /// <summary>
        /// Shared helper for removing non UTF-8 characters and for reading tag contents and
        /// attributes out of XML strings.
        /// </summary>
        UtilTransfomadores utiltransfomadores = new UtilTransfomadores();

        /// <summary>
        /// Only stores the collaborators. No note or batch is touched until one of the build or
        /// loader methods runs.
        /// </summary>
        public ContextoProduto(IOperacoesProduto operacoesProduto, DadosCadastraisTerceiro terceiro, ConfiguracaoServico configuracaoServico, ListaServicos listaServicos)
        {
            _operacoesProduto = operacoesProduto;
            _terceiro = terceiro;
            _configuracaoServico = configuracaoServico;
            _listaServicos = listaServicos;
        }

        /// <summary>
        /// Stores the operation and XML kind for later steps, then dispatches. Any operation other
        /// than Envia, GuardaCFe or CancelaCFe builds no note, batch or XML. isEmDPEC only matters
        /// for Envia.
        /// </summary>
        public void ConstroiProdutoParaAutorizacao(DadosFiscais dadosFiscais, TipoOperacao tipoOperacao, TipoXML tipoXML = TipoXML.Autorizacao, bool isEmDPEC = false)
        {
            _tipoOperacao = tipoOperacao;
            _tipoXML = tipoXML;
            switch (tipoOperacao)
            {
                case TipoOperacao.Envia:
                    ConstroiProdutoEnvio(dadosFiscais, isEmDPEC);
                    break;
                case TipoOperacao.GuardaCFe:
                    ConstroiProdutoGuarda(dadosFiscais);
                    break;
                case TipoOperacao.CancelaCFe:
                    ConstroiProdutoCancelaCFe(dadosFiscais);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only TipoOperacao.Consulta builds anything. Any other value only records the operation
        /// type.
        /// </summary>
        public void ConstroiConsultaProduto(DadosConsulta dadosConsulta, TipoOperacao tipoOperacao, bool forcaConsultaNotaRejeitada = false)
        {
            _tipoOperacao = tipoOperacao;
            switch (tipoOperacao)
            {
                case TipoOperacao.Consulta:
                    ConstroiConsultaProduto(dadosConsulta, forcaConsultaNotaRejeitada);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only TipoOperacao.ConsultaCFe builds the CFe query. Other values only record the
        /// operation type.
        /// </summary>
        public void ConstroiConsultaProdutoCFe(DadosConsultaCFe dadosConsulta, TipoOperacao tipoOperacao)
        {
            _tipoOperacao = tipoOperacao;
            switch (tipoOperacao)
            {
                case TipoOperacao.ConsultaCFe:
                    ConstroiConsultaProdutoCFe(dadosConsulta);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the cadastral query XML into _xmlLote without touching MID_NOTA or the batch
        /// table. ConsultaCadastro sends it.
        /// </summary>
        public void ConstroiConsultaCadastral(DadosConsultaCadastral dadosConsulta)
        {
            ConstroiConsultaDadosCadastrais(dadosConsulta);
        }

        /// <summary>
        /// Constroi Produto de Evento com DadosEvento
        /// </summary>
        /// <param name="dadosFiscais">DadosEvento</param>
        /// <param name="tipoOperacao">Tipo de operação</param>
        /// <param name="sXmlAssinado">XML reprocessado</param>
        public void ConstroiEventoParaProduto(DadosEvento dadosEvento, TipoOperacao tipoOperacao, string sXmlAssinado = "")
        {
            // The operation type is stored first because the private overload reads it. It decides
            // whether the note is force-recorded, which error GravaMidNota throws and which event
            // service is used.
            _tipoOperacao = tipoOperacao;
            ConstroiEventoParaProduto(dadosEvento, sXmlAssinado);
        }

        /// <summary>
        /// Constroi Produto de Evento com DadosXml
        /// </summary>
        /// <param name="dadosFiscais">DadosXml</param>
        /// <param name="tipoOperacao">Tipo de operação</param>
        public void ConstroiEventoParaProduto(DadosXml dadosXml, TipoOperacao tipoOperacao)
        {
            // Stores the operation type before the build, which passes it on to
            // ProcuraMidNotaEspecifica.
            _tipoOperacao = tipoOperacao;
            ConstroiEventoParaProduto(dadosXml);
        }

        /// <summary>
        /// Constroi Produto de Inutilização
        /// </summary>
        /// <param name="dadosFiscais">Dados de inutilização</param>
        /// <param name="tipoOperacao">Tipo de operação</param>
        public void ConstroiProdutoInutilizacao(DadosInutilizacao dadosEvento, TipoOperacao tipoOperacao, string sXmlAssinado = "")
        {
            // Stored first because GravaMidNota, reached when no range row exists, reads it to
            // pick the error for a conflicting range.
            _tipoOperacao = tipoOperacao;

            ConstroiProdutoInutilizacao(dadosEvento, sXmlAssinado);
        }

        public RetornoConsultaCadastral ConsultaCadastro(MensagensRetorno mensagemRetorno)
        {
            // Unlike Envia, this client receives the caller's MensagensRetorno and no email. It
            // sends whatever _xmlLote holds, so ConstroiConsultaCadastral should run first.
            ConsultaCadastral cliConsultaCadastral = new ConsultaCadastral(_terceiro, _listaServicos, mensagemRetorno, _configuracaoServico, _operacoesProduto, null);
            return cliConsultaCadastral.Envia(_xmlLote);
        }

        public RetornoPadrao Envia(MensagensRetorno mensagemRetorno, Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum tipoOperacao, bool atualizaQrCode = true, string codigoStatus = null)
        {
            // The checks run in order and the first matching operation wins. Each client gets the
            // note id from the operations object, the current idNotaLote and _xmlLote, so a build
            // or loader call must have filled them.
            if (tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.Inutilizar)
            {
                Inutiliza cliInutiliza = new Inutiliza(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
                return cliInutiliza.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao, null, codigoStatus);
            }

            if (tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.Consultar)
            {
                Consulta cliConsulta = new Consulta(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
                return cliConsulta.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao);
            }

            // These four operations share the Autoriza client, and only this client receives
            // atualizaQrCode.
            if (tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.Autorizar || tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.ConsultarRecibo ||
                tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.ContingenciaOffline || tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.Guardar)
            {
                Autoriza cliAutoriza = new Autoriza(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email, atualizaQrCode);

                // For a receipt query, the XML left in _xmlLote is replaced by a consultation XML
                // built from the note's batch receipt.
                if (tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.ConsultarRecibo)
                {
                    _xmlLote = GetXmlConsulta();
                }

                return cliAutoriza.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao, codigoStatus: codigoStatus);
            }

            if (tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.Evento)
            {
                CartaCorrecao cartaCorrecao = new CartaCorrecao(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
                // Requires _cartaCorrecao, which only a CartaCorrecao event build creates. Without
                // it, this line throws NullReferenceException.
                return cartaCorrecao.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao, _cartaCorrecao.IdNotaCc);
            }

            if (tipoOperacao == Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.Cancelar)
            {
                Cancela cartaCancela = new Cancela(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
                return cartaCancela.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao, codigoStatus: codigoStatus);
            }

            if (tipoOperacao == TipoOperacaoEnum.NotificarContingencia)
            {
                NotificaDPEC notificaDPEC = new NotificaDPEC(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
                return notificaDPEC.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao, codigoStatus: codigoStatus);
            }

            if (tipoOperacao == TipoOperacaoEnum.EnviaManifestacao)
            {
                Manisfestacao Manisfestacao = new Manisfestacao(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
                return Manisfestacao.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao);
            }

            if (tipoOperacao == TipoOperacaoEnum.ConsultaCFe)
            {
                Consulta_CFe cartaConsultaCFe = new Consulta_CFe(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
                return cartaConsultaCFe.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, tipoOperacao);
            }

            // An operation not handled above returns null rather than throwing, so a null result
            // means no client was called.
            return null;
        }

        /// <summary>
        /// Este metodo esta sendo usado somente para itens de contingencia OFFLine.
        /// </summary>
        /// <returns></returns>
        private string GetXmlConsulta()
        {
            // Takes the first batch of the current note with a non-empty NrRecibo. If there is
            // none, notaLote is null and the next line throws, so this path needs a batch that
            // already has a receipt.
            var repositorioMidNotaLote = new MidNotaLoteRules();
            var notaLote = repositorioMidNotaLote.GetNotaLotes().FirstOrDefault(l => l.IdNota == _operacoesProduto.IdNota && !string.IsNullOrEmpty(l.NrRecibo));
            // The schema version comes from that stored batch's service, not from the current
            // configuration.
            var servico = _listaServicos.FindMidServico(notaLote.IdServicoDetalhe);
            var geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString());
            string xmlConsulta = geradorXml.TransformarConsultaLote(notaLote.NrRecibo, servico.VersaoSchema);
            return xmlConsulta;
        }

        private void ConstroiProdutoEnvio(DadosFiscais dadosFiscais, bool isEmDPEC = false)
        {
            // GravaMidNota either reuses an existing row or inserts one. Its id is stored on the
            // operations object so that IdNota and later Envia calls refer to it.
            _dadosFiscais = dadosFiscais;

            MidNota midNota = GravaMidNota(dadosFiscais);

            _operacoesProduto.IdNota = midNota.IdNota;

            //Usado para busca a chave que será usada para assinar o XMl
            MidServico clsServico = _listaServicos.FindMidServico(_operacoesProduto.RetornaServicoEnvioNota(dadosFiscais.tpEmis, _configuracaoServico.DadosServico));

            // The version of the service chosen by tpEmis is written into dadosFiscais before
            // ConstroiProduto runs.
            dadosFiscais.VersaoSchema = clsServico.VersaoSchema;

            Util util = new Util();
            bool Gravar_DanfeContingencia = dadosFiscais.tpEmis == 1;
            // If this EPEC check throws, no batch row is recorded, although the note row from
            // GravaMidNota already exists.
            _operacoesProduto.VerificaEpecAutorizadaParaEnvio(dadosFiscais, isEmDPEC);

            // The DANFE and key URL prefixes both come from the offline contingency send service,
            // whatever tpEmis the note has.
            MidServico clsServicoDanfe = _listaServicos.FindMidServico(this._configuracaoServico.DadosServico.IdServDetEnvioLoteContingencia);
            _operacoesProduto.ConstroiProduto(dadosFiscais, util.GetUrlInicialDanfe(this._terceiro.LxAmbiente, clsServicoDanfe),
                util.GetUrlInicialChave(this._terceiro.LxAmbiente, clsServicoDanfe, dadosFiscais.VersaoSchema));

            // Copied after ConstroiProduto so that ChaveNFe exposes the key the operations object
            // holds at this point.
            this._ChaveNFe = this._operacoesProduto.Chave_NFe;

            //Faz a inserção do lote somente no caso de envio de evento do DPEC
            if (isEmDPEC)
            {
                // In DPEC mode the batch row is recorded against the EPEC event service, while the
                // note XML inside it is still built with the sending service's version.
                MidServico midServico = this._listaServicos.FindMidServico(this._configuracaoServico.DadosServico.IdServDetEventoEPEC);
                GravaLoteDPEC(midNota, dadosFiscais, clsServico, midServico);
            }
            else if (this._tipoXML == TipoXML.Autorizacao)
            {
                if (Gravar_DanfeContingencia && dadosFiscais.tpEmis == 9)
                {
                    clsServico = _listaServicos.FindMidServico(this._operacoesProduto.RetornaServicoEnvioNota(dadosFiscais.tpEmis, _configuracaoServico.DadosServico));
                }

                // Records the authorization batch with a status chosen by tpEmis and the
                // contingency time, then builds and stores the batch XML.
                GravaLoteAutorizacao(midNota, dadosFiscais, clsServico);
            }
            else
            {
                // Any other XML kind records only a consultation batch for chaveAcessoRecebida,
                // using the sending service's version.
                GravaLoteConsulta(midNota, dadosFiscais, clsServico);
            }
            // Email and emission date are copied last so that Envia's clients get the values from
            // this build.
            this._email = _dadosFiscais.email;
            this._dhEmi = _dadosFiscais.dhEmi;
        }

        private void ConstroiProdutoGuarda(DadosFiscais dadosFiscais)
        {
            // Guard flow: the product is built without DANFE or key URLs, and nothing beyond the
            // note row is written unless a return email is given.
            _dadosFiscais = dadosFiscais;

            MidNota midNota = GravaMidNota(dadosFiscais);

            _operacoesProduto.IdNota = midNota.IdNota;

            _operacoesProduto.ConstroiProduto(dadosFiscais, null, null);

            //Se o email não estiver preenchido, não preciso gravar nada para envio de email de retorno.
            //Caso contrário, pode ser que o email ja esteja presente na base, aí basta atualizar o email do terceiro nos parâmetros de entrada
            Transforma_Lotes_Log lt = new Transforma_Lotes_Log();
            // With no email, nothing beyond the note row is written. With an email,
            // Permite_Processamento_Nota decides whether the batch, movement and email rows are
            // recorded.
            if (dadosFiscais.email.IsNullOrEmpty() == false)
            {
                if (lt.Permite_Processamento_Nota(midNota.IdNota) == true)
                {
                    MidServico clsServico = _listaServicos.FindMidServico(_operacoesProduto.RetornaServicoEnvioNota(dadosFiscais.tpEmis, _configuracaoServico.DadosServico));
                    // The batch is written directly as PROCESSO_FINALIZADO with the full XML. The
                    // movement below records the status already present in dadosFiscais as a
                    // confirmed send with one attempt.
                    MidNotaLote midNotaLote = GravaLote(midNota, dadosFiscais.dhEmi, Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value), clsServico, dadosFiscais.xmlCompleto);

                    var nl = new MidNotaLoteMov()
                    {
                        IdNotaLote = midNotaLote.IdNotaLote,
                        DataEnvio = DateTime.Now,
                        DataRetorno = DateTime.Now,
                        LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ENVIO_CONFIRMADO.Value),
                        QtdeEnvio = 1,
                        CodStatusNota = dadosFiscais.Status_SAT,
                        DescrStatusNota = dadosFiscais.Descricao_Status_SAT,
                        IdProduto = _terceiro.IdProduto,
                        IdGpecon = _terceiro.IdGpecon,
                        XmlRetorno = dadosFiscais.xmlCompleto_Distribuicao_SAT
                    };

                    // The email row is built after this insert and takes both its batch and
                    // movement ids from nl.
                    MidNotaLoteMovRules.InsertNotaLoteMov(nl);

                    var MidNotaLoteMovEmail = new MidNotaLoteMovEmail()
                    {
                        IdNotaLote = nl.IdNotaLote,
                        IdNotaLoteMov = nl.IdNotaLoteMov,
                        IdNota = midNota.IdNota,
                        IdGpecon = _terceiro.IdGpecon,
                        IdServicoDetalhe = clsServico.IdServicoDetalhe.Value,
                        EmailEnvio = dadosFiscais.email,
                        LxStatusEmail = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value)
                    };

                    // Queues the return email as AGUARDANDO_ENVIO for the note's address and the
                    // sending service.
                    new MidNotaLoteMovEmailRules().InsertNotaLoteMovEmail(MidNotaLoteMovEmail);
                }
                else
                {
                    // Clearing the email here makes _email null below, so the clients get no
                    // address for a note that may not be processed.
                    _dadosFiscais.email = null;
                }
            }
            this._email = _dadosFiscais.email;
            this._dhEmi = _dadosFiscais.dhEmi;
        }

        private void ConstroiProdutoCancelaCFe(DadosFiscais dadosFiscais)
        {
            // Cancellation only records or reuses the note and builds the product. No batch row is
            // written, so idNotaLote keeps its previous value.
            _dadosFiscais = dadosFiscais;

            MidNota midNota = GravaMidNota(dadosFiscais);

            _operacoesProduto.IdNota = midNota.IdNota;

            _operacoesProduto.ConstroiProduto(dadosFiscais, null, null);

            this._email = _dadosFiscais.email;
            this._dhEmi = _dadosFiscais.dhEmi;
        }
        private void GravaLoteAutorizacao(MidNota midNota, DadosFiscais dadosFiscais, MidServico clsServico)
        {
            // The batch status comes from tpEmis. dhCont is passed so that GravaLote can date the
            // batch at the contingency time when that time is less than 24 whole hours ahead.
            byte lxStatusLote = _operacoesProduto.RetornaLxStatusLoteEnvioNota(dadosFiscais.tpEmis);

            MidNotaLote midNotaLote = GravaLote(midNota, dadosFiscais.dhEmi, lxStatusLote, clsServico, null, dadosFiscais.dhCont);

            AtualizaXmlLote(midNotaLote, dadosFiscais, clsServico);
        }

        private void GravaLoteDPEC(MidNota midNota, DadosFiscais dadosFiscais, MidServico clsServico, MidServico clsServicoDPEC)
        {
            byte lxStatusLote = _operacoesProduto.RetornaLxStatusLoteEnvioNota(dadosFiscais.tpEmis);

            MidNotaLote midNotaLote = GravaLote(midNota, dadosFiscais.dhEmi, lxStatusLote, clsServicoDPEC, null);

            // The DPEC XML is built in three steps. The note is wrapped as an authorization batch
            // with the already-signed flag false and the sending service's asynchronous flag, and
            // that packed XML goes to SetXmlEmpactado. It is then turned into EPEC content and
            // wrapped as an event batch with the EPEC service's version.
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString(), this._operacoesProduto.TipoProduto);

            _xmlLote = geradorXml.TransformarLote(midNotaLote, dadosFiscais.xmlCompleto, clsServico.VersaoSchema, _terceiro.Certificado, clsServico.IndicaAssincrono, false);

            this._operacoesProduto.SetXmlEmpactado(this._xmlLote);

            _xmlLote = geradorXml.GetXmlEPEC(_xmlLote, clsServicoDPEC.VersaoSchema);

            _xmlLote = geradorXml.TransformarLoteEvento(midNotaLote, _xmlLote, clsServicoDPEC.VersaoSchema, _terceiro.Certificado);

            // The final event XML is saved on the row that GravaLote inserted without XML.
            midNotaLote.XmlLote = _xmlLote;
            MidNotaLoteRules.UpdateNotaLote(midNotaLote);
        }

        private void GravaLoteConsulta(MidNota midNota, DadosFiscais dadosFiscais, MidServico clsServico)
        {
            // Consultation batches are written as AGUARDANDO_PROCESSAMENTO with the XML already
            // built and no emission date.
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString());

            string xmlLoteConsulta = geradorXml.TransformarConsulta(this._dadosFiscais.chaveAcessoRecebida, clsServico.VersaoSchema);

            GravaLote(midNota, null, Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), clsServico, xmlLoteConsulta);
        }

        /// <summary>
        /// Verifica se a nota esta sendo processa pelo Agendador
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        public Boolean Verifica_ProcessoIncompletoAgendado(DadosConsulta dadosConsulta)
        {
            // Asks the pending-process table about the note by number, series text, the issuer's
            // cadastral id and the product type converted to int.
            using (var repositorio = new MidNotaProcessoIncompletoRules())
            {
                int prod_id = Convert.ToInt32(_operacoesProduto.TipoProduto);

                return repositorio.Verifica_Nota_Pendente(
                    dadosConsulta.nNF,
                    dadosConsulta.serie.ToString(),
                    _operacoesProduto.Terceiro.IdCadastro,
                    prod_id);
            }
        }

        public RetornoPadrao Pesquisa_Nota(DadosConsulta dadosConsulta)
        {
            // Builds a minimal fiscal object from the query. ProcuraMidNota throws
            // RetornoPadraoException with NotaNaoEncontrada when neither an exact row nor a range
            // row matches.
            _dadosFiscais = new DadosFiscaisNFC()
            {
                CNPJ = dadosConsulta.CNPJ,
                serie = dadosConsulta.serie,
                nNF = dadosConsulta.nNF,
            };

            // serieSAT is copied only when given, which makes ProcuraMidNota build the CFe series
            // from it.
            if (!dadosConsulta.serieSAT.IsNullOrEmpty())
            {
                _dadosFiscais.serieSAT = dadosConsulta.serieSAT;
            }

            MidNota midNota = ProcuraMidNota(_dadosFiscais);
            RetornoPadrao retornoPadrao = new RetornoPadrao();

            _operacoesProduto.IdNota = midNota.IdNota;


            String modelo = _operacoesProduto.ModeloNF;

            // Only CFe notes get Modelo set on the fiscal data before the specific lookup.
            if (modelo == dmvLxModeloNF._CFE.Value)
            {
                _dadosFiscais.Modelo = dmvLxModeloNF._CFE.Value;
            }
            // The third argument is true when either GeraDanfe or GeraDanfeHTML is true, and false
            // when both are null or false. This search always runs with
            // TipoOperacao.ProcuraMidNota, not _tipoOperacao.
            _operacoesProduto.ProcuraMidNotaEspecifica(TipoOperacao.ProcuraMidNota, _dadosFiscais, (((dadosConsulta.GeraDanfe.HasValue && dadosConsulta.GeraDanfe.Value) || (dadosConsulta.GeraDanfeHTML.HasValue && dadosConsulta.GeraDanfeHTML.Value)) ? true : false), false, dadosConsulta.ConsultaExterna);

            // If the specific lookup leaves LxStatusNota with a value, the result is
            // ProcessoIncompleto carrying the received key. Otherwise an empty RetornoPadrao is
            // returned.
            if (_dadosFiscais.LxStatusNota.HasValue)
            {
                var msg = new MensagensRetorno();
                retornoPadrao = msg.RetornoPadrao(StatusMID.ProcessoIncompleto);
                retornoPadrao.chNFe = _dadosFiscais.chaveAcessoRecebida;
            }
            return retornoPadrao;

        }

        private void ConstroiConsultaProduto(DadosConsulta dadosConsulta, bool forcaConsultaNotaRejeitada = false)
        {
            // chaveAcessoRecebida is not set here, so the consultation XML below uses whatever
            // ProcuraMidNotaEspecifica puts there.
            _dadosFiscais = new DadosFiscaisNFC()
            {
                CNPJ = dadosConsulta.CNPJ,
                serie = dadosConsulta.serie,
                nNF = dadosConsulta.nNF
            };

            MidNota midNota = ProcuraMidNota(_dadosFiscais);

            _operacoesProduto.IdNota = midNota.IdNota;
            _operacoesProduto.ProcuraMidNotaEspecifica(_tipoOperacao, _dadosFiscais, false, forcaConsultaNotaRejeitada);

            MidServico clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetConsulta);
            _dadosFiscais.VersaoSchema = clsServico.VersaoSchema;
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString());
            string xmlConsulta = geradorXml.TransformarConsulta(this._dadosFiscais.chaveAcessoRecebida, clsServico.VersaoSchema);

            // With Somente_Consulta true, no batch row is recorded and idNotaLote keeps its
            // earlier value. Otherwise the consultation is recorded as EM_PROCESSAMENTO, and
            // GravaLote fills _xmlLote and idNotaLote.
            if (dadosConsulta.Somente_Consulta.HasValue && dadosConsulta.Somente_Consulta.Value)
            {
                this._xmlLote = xmlConsulta;
            }
            else
            {
                GravaLote(midNota, null, Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), clsServico, xmlConsulta);

            }
            this._email = _dadosFiscais.email;
            this._dhEmi = _dadosFiscais.dhEmi;
        }

        private void ConstroiConsultaProdutoCFe(DadosConsultaCFe dadosConsulta)
        {
            // The note id comes straight from the request. No MID_NOTA lookup or batch row is
            // made, and XmlSefaz gets an empty string where other builds pass the environment.
            _operacoesProduto.IdNota = dadosConsulta.idSATProcessar;

            MidServico clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetConsulta);
            // The service version is written into the request before the XML is generated from it.
            dadosConsulta.versao = clsServico.VersaoSchema;
            var transformador = new XmlSefaz(string.Empty);

            string xmlConsultaCFe = transformador.TransformarConsultaCFe(dadosConsulta);
            _xmlLote = xmlConsultaCFe;
        }

        private void ConstroiConsultaDadosCadastrais(DadosConsultaCadastral dadosConsulta, bool forcaConsultaNotaRejeitada = false)
        {
            // The cadastral request uses the consultation service's schema version, and UF, CPF
            // and CNPJ go straight into the XML.
            MidServico clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetConsulta);
            XmlSefaz geradorXml = new XmlSefaz(string.Empty);
            string xmlConsulta = geradorXml.TransformarConsultaCadastral(dadosConsulta.UF, dadosConsulta.CPF, dadosConsulta.CNPJ, clsServico.VersaoSchema);
            this._xmlLote = xmlConsulta;
        }

        private void ConstroiProdutoInutilizacao(DadosInutilizacao dadosInutilizacao, string sXmlAssinado = "")
        {
            // Every case variant of "Cancelamento" becomes "Inutilizacao" and line breaks are
            // removed; for example, "CANCELAMENTO por erro" with a trailing line break becomes
            // "Inutilizacao por erro". A null xJust makes Regex.Replace throw
            // ArgumentNullException.
            dadosInutilizacao.xJust = Regex.Replace(dadosInutilizacao.xJust, "Cancelamento", "Inutilizacao", RegexOptions.IgnoreCase).Replace("\r", "").Replace("\n", "");
            dadosInutilizacao.xJust = utiltransfomadores.removeNonUtf8CompliantCharacters(dadosInutilizacao.xJust);
            //Gera a chave para marcar o eventa na NFE;
            String modnota = _operacoesProduto.TipoProduto == TipoProduto.NFe ? "55" : "65";
            // The key is built from the state value looked up by SiglaUF, then the year padded to
            // 2, the CNPJ, the model (55 for NFe, 65 for any other product), the series padded to
            // 3, and the start and end numbers each padded to 9. For year 5, series 1 and range 10
            // to 20, the parts are 05, 001, 000000010 and 000000020. PadLeft never truncates, so
            // longer values make the key longer.
            string chaveAcessoRecebida = Beltaro.MID6601.BO.Classes.Util.UF[this._terceiro.SiglaUF] + dadosInutilizacao.ano.ToString().PadLeft(2, '0') + dadosInutilizacao.CNPJ + modnota +
                                         dadosInutilizacao.serie.ToString().PadLeft(3, '0') + dadosInutilizacao.nNFIni.ToString().PadLeft(9, '0') + dadosInutilizacao.nNFFin.ToString().PadLeft(9, '0');

            MidServico clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetInutilizacao);
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString(), this._operacoesProduto.TipoProduto);
            // The unsigned inutilização XML is built first and stored as xmlCompleto. It is signed
            // only after the note checks below.
            string xmlInutilizacao = geradorXml.TransformarInutilizacao(dadosInutilizacao, _terceiro.Emissor, clsServico.VersaoSchema);
            _dadosFiscais = new DadosFiscaisNFC()
            {
                chaveAcessoRecebida = chaveAcessoRecebida,
                CNPJ = dadosInutilizacao.CNPJ,
                serie = dadosInutilizacao.serie,
                nNF = dadosInutilizacao.nNFIni,
                nNFFinal = dadosInutilizacao.nNFFin,
                xmlCompleto = xmlInutilizacao
            };

            this._dadosFiscais.VersaoSchema = clsServico.VersaoSchema;

            // ProcuraMidNotaFaixa returns the row whose range matches exactly, throws when another
            // note or range is returned for the request, and returns null when nothing is
            // returned.
            MidNota midNota = ProcuraMidNotaFaixa(dadosInutilizacao);
            if (midNota != null)
            {
                _operacoesProduto.IdNota = midNota.IdNota;

                // Reset before reading the request so that a value from an earlier build on this
                // instance does not carry over.
                this.permiteInutilizarContingencia = false;

                if (dadosInutilizacao.permiteInutilizarContingencia.HasValue)
                {
                    this.permiteInutilizarContingencia = dadosInutilizacao.permiteInutilizarContingencia.Value;
                }

                // The permission check runs only when a product-specific note row exists for the
                // matched MID_NOTA row.
                if (_operacoesProduto.ExisteMidNotaEspecifica())
                {
                    _operacoesProduto.VerificaPodeInutilizar(this.permiteInutilizarContingencia);
                }
            }
            else
            {
                // When no row comes back, a new MID_NOTA row is recorded with nNF as the start and
                // nNFFinal as the end of the range.
                midNota = GravaMidNota(this._dadosFiscais);
                _operacoesProduto.IdNota = midNota.IdNota;
            }
            _operacoesProduto.ConstroiProdutoInutilizacao(_dadosFiscais);

            // The XML is always signed here. A non-empty sXmlAssinado then replaces the signed
            // result, so a reprocessed XML is sent as given.
            string xmlInutilizacaoAssinado = geradorXml.TransformarAssinarInutilizacao(xmlInutilizacao, _terceiro.Certificado);
            if (!string.IsNullOrEmpty(sXmlAssinado))
            {
                xmlInutilizacaoAssinado = sXmlAssinado;
            }

            // The batch row is written with the final XML as EM_PROCESSAMENTO, which also sets
            // _xmlLote and idNotaLote for Envia.
            GravaLote(midNota, null, Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), clsServico, xmlInutilizacaoAssinado);
            this._email = _dadosFiscais.email;
            this._dhEmi = _dadosFiscais.dhEmi;
        }

        private void ConstroiEventoParaProduto(DadosEvento dadosEvento, string sXmlAssinado = "")
        {
            string CNPJDest;

            // Without CNPJDest, the 14 characters from index 6 of chNFe are used. A key shorter
            // than 20 characters throws ArgumentOutOfRangeException.
            if (dadosEvento.CNPJDest.IsNullOrEmpty())
            {
                CNPJDest = dadosEvento.chNFe.Substring(6, 14);
            }
            else
            {
                CNPJDest = dadosEvento.CNPJDest;
            }

            //Recupera o número de serie e o número do documento a partir da chave;
            string serie = Convert.ToInt16(dadosEvento.chNFe.Substring(22, 3)).ToString();
            // The series is characters 22 to 24 of the key and the number is characters 25 to 33.
            // For example, "001" becomes series "1" and "000000123" becomes 123. A shorter key
            // throws ArgumentOutOfRangeException, and non-digits throw FormatException.
            Int64 nNF = Convert.ToInt64(dadosEvento.chNFe.Substring(25, 9));

            //Remover caracteres incompativeis para XML.
            if (!dadosEvento.xJust.IsNullOrEmpty())
            {
                // Line breaks are stripped and non UTF-8 characters removed from both texts, but
                // only when each text is present.
                dadosEvento.xJust = dadosEvento.xJust.Replace("\r", "").Replace("\n", "");
                dadosEvento.xJust = utiltransfomadores.removeNonUtf8CompliantCharacters(dadosEvento.xJust);
            }
            if (!dadosEvento.xCorrecao.IsNullOrEmpty())
            {
                dadosEvento.xCorrecao = dadosEvento.xCorrecao.Replace("\r", "").Replace("\n", "");
                dadosEvento.xCorrecao = utiltransfomadores.removeNonUtf8CompliantCharacters(dadosEvento.xCorrecao);
            }



            //Alimenta objeto para procurar a nota em MID_NOTA;
            _dadosFiscais = new DadosFiscais()
            {
                nNF = nNF,
                chaveAcessoRecebida = dadosEvento.chNFe,
                CNPJ = CNPJDest,
                serie = Convert.ToInt32(serie),
                dhEmi = dadosEvento.dhEvento,
                Chave_Cancelamento = dadosEvento.chNFe,
                xJust = dadosEvento.xJust.IsNullOrEmpty() && (!dadosEvento.xCorrecao.IsNullOrEmpty()) ? dadosEvento.xCorrecao : dadosEvento.xJust,
                Cancelamento_Extemporaneo = dadosEvento.Cancelamento_Extemporaneo
            };

            MidNota midNota = null;
            // Only a manifestation with ForcarGravacaoNota records the note. It is stored as
            // NFeEntrada data with the issuer's CNPJ, plus an entry row with status RECEBIDA and
            // an empty digest. Every other event needs the note to exist already, or
            // ProcuraMidNota throws NotaNaoEncontrada.
            if (_tipoOperacao.Equals(TipoOperacao.EnviaManifestacao) && this._operacoesProduto.ForcarGravacaoNota)
            {
                DadosFiscaisNFeEntrada dadosFiscaisNFE = new DadosFiscaisNFeEntrada()
                {
                    nNF = nNF,
                    chaveAcessoRecebida = dadosEvento.chNFe,
                    CNPJ = CNPJDest,
                    serie = Convert.ToInt32(serie),
                    dhEmi = dadosEvento.dhEvento,
                    Chave_Cancelamento = dadosEvento.chNFe,
                    xJust = dadosEvento.xJust.IsNullOrEmpty() && (!dadosEvento.xCorrecao.IsNullOrEmpty()) ? dadosEvento.xCorrecao : dadosEvento.xJust,
                    CNPJEmissor = this._terceiro.Emissor.CnpjCpf
                };

                midNota = GravaMidNota(dadosFiscaisNFE);
                // The event date, passed as dhEmi, is parsed with DateTime.Parse inside
                // GravaMidNotaNFEntrada, so it must be readable as a date.
                GravaMidNotaNFEntrada(midNota.IdNota, dadosFiscaisNFE, "", Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value));
            }
            else
            {
                midNota = ProcuraMidNota(_dadosFiscais);
            }

            _operacoesProduto.IdNota = midNota.IdNota;
            // PermiteAditar becomes true only for a cancellation whose request sets
            // permiteInutilizarContingencia to true. Null or false leaves it false.
            bool PermiteAditar = false;

            if (_tipoOperacao == TipoOperacao.Cancela)
            {
                if (dadosEvento.permiteInutilizarContingencia.HasValue)
                {
                    if (dadosEvento.permiteInutilizarContingencia.HasValue)
                    {
                        if (dadosEvento.permiteInutilizarContingencia.Value)
                        {
                            PermiteAditar = true;
                        }
                    }
                }
            }

            _operacoesProduto.ProcuraMidNotaEspecifica(_tipoOperacao, _dadosFiscais, PermiteAditar);

            MidServico clsServico = null;

            // Only Cancela, CartaCorrecao and EnviaManifestacao pick a service. For any other
            // operation clsServico stays null, and reading VersaoSchema below throws
            // NullReferenceException.
            if (_tipoOperacao == TipoOperacao.Cancela)
            {
                clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetEventoCancelamento);
            }
            else if (_tipoOperacao == TipoOperacao.CartaCorrecao)
            {
                clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetEventoCartaCorrecao);

            }
            else if (_tipoOperacao == TipoOperacao.EnviaManifestacao)
            {
                clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetEventoManifestacaoDest);
            }
            _dadosFiscais.VersaoSchema = clsServico.VersaoSchema;
            // The batch row is inserted without XML. AtualizaXmlLote fills it after the correction
            // letter row exists, because the event XML takes that letter's sequence number.
            MidNotaLote midNotaLote = GravaLote(midNota, null, Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), clsServico, null);
            if (_tipoOperacao == TipoOperacao.CartaCorrecao)
            {
                // The correction text is xCorrecao, or xJust when xCorrecao is empty. The note's
                // emission date comes from the operations object.
                InicializaMidNotaCC(Convert.ToDateTime(dadosEvento.dhEvento), _operacoesProduto.DataEmissao, dadosEvento.xCorrecao.IsNullOrEmpty() ? dadosEvento.xJust : dadosEvento.xCorrecao);
            }

            AtualizaXmlLote(midNotaLote, dadosEvento, clsServico, sXmlAssinado);

            this._email = _dadosFiscais.email;
            this._dhEmi = _dadosFiscais.dhEmi;
        }

        private void ConstroiEventoParaProduto(DadosXml dadosXml)
        {
            //Recupera o número da chave e Modelo do Xml Consulta
            string chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe");
            // The chNFe and CNPJ tag values are read from the supplied XML. The key must hold the
            // series and number at the same positions as in the DadosEvento overload.
            string CNPJ = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ");

            //Recupera o número de serie e o número do documento a partir da chave;
            string serie = Convert.ToInt16(chNFe.Substring(22, 3)).ToString();
            Int64 nNF = Convert.ToInt64(chNFe.Substring(25, 9));

            //Alimenta objeto para procurar a nota em MID_NOTA;
            _dadosFiscais = new DadosFiscais()
            {
                nNF = nNF,
                CNPJ = CNPJ,
                serie = Convert.ToInt32(serie),
                xmlCompleto = dadosXml.xml
            };

            // The note must already exist, because ProcuraMidNota throws NotaNaoEncontrada
            // otherwise.
            MidNota midNota = ProcuraMidNota(_dadosFiscais);
            _operacoesProduto.IdNota = midNota.IdNota;

            _operacoesProduto.ProcuraMidNotaEspecifica(_tipoOperacao, _dadosFiscais, false);

            MidServico clsServico = null;
            // This overload always uses the recipient manifestation service, whatever
            // _tipoOperacao holds.
            clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetEventoManifestacaoDest);
            _dadosFiscais.VersaoSchema = clsServico.VersaoSchema;

            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString());
            MidNotaLote midNotaLote = GravaLote(midNota, null, Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value), clsServico, null);

            // The caller's XML is wrapped as-is into an event batch and saved on the row just
            // inserted.
            AtualizaXmlLoteEventoManifestacao(midNotaLote, dadosXml, clsServico);

            this._email = _dadosFiscais.email;
            this._dhEmi = _dadosFiscais.dhEmi;
        }

        private void InicializaMidNotaCC(DateTime dataEvento, DateTime dataEmissaoNota, string correcao)
        {
            // The new letter's sequence number is the highest ItemEventoCc among the note's
            // letters plus one, or 1 when there are none. With letters 1 and 2 stored, the new one
            // gets 3.
            short itemEventoCC = 0;
            using (MidNotaCCRules midNotaCCRules = new MidNotaCCRules())
            {
                var listaCC = midNotaCCRules.GetNotasCC().Where(cc => cc.IdNota == _operacoesProduto.IdNota);

                if (listaCC != null && listaCC.Any())
                {
                    itemEventoCC = listaCC.Max(cc => cc.ItemEventoCc);
                }
            }

            itemEventoCC++;

            _cartaCorrecao = new MidNotaCc()
            {
                IdNota = _operacoesProduto.IdNota,
                LxStatusCc = Convert.ToByte(dmvLxStatusCC.CADASTRADA.Value),
                DataEventoCc = dataEvento,
                EmissaoCc = dataEmissaoNota,
                Correcao = correcao,
                ItemEventoCc = itemEventoCC
            };

            // The row returned by InsertNotaCC replaces the local object. Its IdNotaCc and
            // ItemEventoCc are what Envia and the event XML read.
            _cartaCorrecao = MidNotaCCRules.InsertNotaCC(_cartaCorrecao);
        }

        public void AtualizaXmlLote(MidNotaLote midNotaLote, DadosFiscais dadosFiscais, MidServico clsServico)
        {
            Util util = new Util();
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString(), this._operacoesProduto.TipoProduto);
            // Starts from the service's asynchronous flag. Only in homologation, and only when the
            // full XML contains that exact xCpl text, is the batch built as asynchronous
            // regardless of that flag.
            bool indiAssinc = clsServico.IndicaAssincrono;
            if (util.Ambiente_Homologacao(true))
            {
                if (dadosFiscais.xmlCompleto.Contains("<xCpl>TESTE PROTOCOLO INEXISTENTE</xCpl>"))
                {
                    indiAssinc = true;
                }
            }
            // Builds the batch XML with the issuer certificate and the XmlAssinado flag. The
            // result is then saved on the row, cached for Envia and handed to the operations
            // object.
            midNotaLote.XmlLote = geradorXml.TransformarLote(midNotaLote, dadosFiscais.xmlCompleto, clsServico.VersaoSchema, _terceiro.Certificado, indiAssinc, _xmlAssinado);

            MidNotaLoteRules.UpdateNotaLote(midNotaLote);
            _xmlLote = midNotaLote.XmlLote;

            this._operacoesProduto.SetXmlEmpactado(this._xmlLote);
        }

        public void AtualizaXmlLote(MidNotaLote midNotaLote, DadosEvento dadosEvento, MidServico clsServico, string sXmlAssinado = "")
        {
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString(), this._operacoesProduto.TipoProduto);
            // The sequence number is the correction letter's ItemEventoCc, or 1 when no letter was
            // created on this instance, as in a cancellation. The authorization protocol comes
            // from the operations object.
            string eventoCanc = geradorXml.TransformarEvento(dadosEvento, this._terceiro.Emissor, clsServico.VersaoSchema, this._operacoesProduto.BuscaProtocoloAutorizacao(), this._cartaCorrecao == null ? 1 : this._cartaCorrecao.ItemEventoCc);
            midNotaLote.XmlLote = geradorXml.TransformarLoteEvento(midNotaLote, eventoCanc, clsServico.VersaoSchema, _terceiro.Certificado);
            // A non-empty sXmlAssinado replaces the generated batch before it is saved, although
            // the event XML is still built.
            if (string.IsNullOrEmpty(sXmlAssinado) == false)
            {
                midNotaLote.XmlLote = sXmlAssinado;
            }
            MidNotaLoteRules.UpdateNotaLote(midNotaLote);
            _xmlLote = midNotaLote.XmlLote;
        }

        public void AtualizaXmlLoteEventoManifestacao(MidNotaLote midNotaLote, DadosXml dadosXml, MidServico clsServico)
        {
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString(), this._operacoesProduto.TipoProduto);
            midNotaLote.XmlLote = geradorXml.TransformarLoteEvento(midNotaLote, dadosXml.xml, clsServico.VersaoSchema, _terceiro.Certificado);
            MidNotaLoteRules.UpdateNotaLote(midNotaLote);
            _xmlLote = midNotaLote.XmlLote;
        }

        private MidNotaLote GravaLote(MidNota nota, string dhEmissao, byte lxStatusLote, MidServico clsServico, string xmlLote, string dhContingencia = "")
        {
            // DataLote defaults to now. A contingency time 5.5 hours ahead truncates to 5 and is
            // used. A time 30 hours ahead, or any past time, leaves now. DateTimeOffset.Parse
            // throws FormatException on unreadable text.
            DateTime data = DateTime.Now;

            //Verifica se a data esta entre 0 hora  e 24: Caso não esteja transforma em DATA atual para não precisar ver o Extemporaneo
            if (!dhContingencia.IsNullOrEmpty())
            {
                if (DateTimeOffset.Parse(dhContingencia).DateTime > DateTime.Now)
                {
                    var diff = Math.Truncate((DateTimeOffset.Parse(dhContingencia).DateTime - DateTime.Now).TotalHours);
                    if (diff < 24)
                    {

                        data = DateTimeOffset.Parse(dhContingencia).DateTime;

                    }

                }
            }


            MidNotaLote midNotaLote = new MidNotaLote()
            {
                IdNota = nota.IdNota,
                IdGpecon = _terceiro.IdGpecon,
                IdCadastro = _terceiro.IdCadastro,
                IdProduto = nota.IdProduto,
                IdServicoDetalhe = clsServico.IdServicoDetalhe.Value,
                DataLote = data,
                LxStatusLote = lxStatusLote,
                IdToken = _terceiro.IdToken,
                XmlLote = xmlLote
            };

            // NfEmissao stays unset when no emission date is given, as in the consultation, event
            // and inutilização batches.
            if (!dhEmissao.IsNullOrEmpty())
            {
                midNotaLote.NfEmissao = DateTimeOffset.Parse(dhEmissao).DateTime;
            }

            // InsertNotaLote's return value replaces the local object, and its XmlLote and
            // IdNotaLote become the current _xmlLote and idNotaLote.
            midNotaLote = MidNotaLoteRules.InsertNotaLote(midNotaLote);
            _xmlLote = midNotaLote.XmlLote;
            idNotaLote = midNotaLote.IdNotaLote;
            return midNotaLote;
        }

        private MidNota GravaMidNota(DadosFiscais dadosFiscais)
        {
            // NfNumeroFinal takes nNFFinal when present and nNF otherwise, so a single note is a
            // range of one. CFe series get an S prefix and are padded to 5 digits, so series 12
            // becomes "S00012".
            MidNota midNota = new MidNota()
            {
                IdProduto = Convert.ToInt32(this._operacoesProduto.TipoProduto),
                NfNumero = dadosFiscais.nNF,
                NfNumeroFinal = dadosFiscais.nNFFinal.IsNullOrEmpty() ? dadosFiscais.nNF : dadosFiscais.nNFFinal,
                NfSerie = this._operacoesProduto.ModeloNF == dmvLxModeloNF._CFE.Value ? "S" + dadosFiscais.serie.ToString().PadLeft(5, '0')
                                                                                      : dadosFiscais.serie.ToString(),
                LxModeloNf = _operacoesProduto.ModeloNF,
                IdCadastro = _operacoesProduto.Terceiro.IdCadastro
            };

            // For NFeEntrada the data must be DadosFiscaisNFeEntrada, or the cast throws
            // InvalidCastException. The issuer CNPJ then takes part in the lookup.
            if (this._operacoesProduto.TipoProduto == TipoProduto.NFeEntrada)
            {
                DadosFiscaisNFeEntrada dadosFiscaisNFE = (DadosFiscaisNFeEntrada)dadosFiscais;
                midNota.CnpjEmissorNfeEntrada = dadosFiscaisNFE.CNPJEmissor;
            }

            // When GetNota finds a row for these values, the else branch reuses it, sets
            // PreExisteMidNota and overwrites the row's email with the request's.
            MidNota notaValidacao = new MidNotaRules().GetNota(midNota);

            if (notaValidacao == null)
            {
                //Verifica se a nota já existe em MID_NOTA;   
                int prod_id = Convert.ToInt32(this._operacoesProduto.TipoProduto);
                using (MidNotaRules repositorio = new MidNotaRules())
                {
                    Boolean FazVerificacaoNota = true;
                    //Caso não seja SAT, Verifica novamente verificando a Nota Mesmo quando chegamos no Lote(Aí verificará o caso do log estar corrompido.
                    if (this._operacoesProduto.ModeloNF != dmvLxModeloNF._CFE.Value)
                    {
                        // Non-CFe notes are also checked against stored ranges for this number;
                        // for example, number 15 would be checked against a recorded range 10 to
                        // 20.
                        IList<MidNota> notasIntervalo = repositorio.GetNotasByIntervalo(_terceiro.IdCadastro, prod_id,
                                                                    this._operacoesProduto.ModeloNF == dmvLxModeloNF._CFE.Value ? "S" + dadosFiscais.serie.ToString() : dadosFiscais.serie.ToString(),
                                                                    dadosFiscais.nNF, dadosFiscais.nNF, cnpjEmissorNfeEntrada: this._operacoesProduto.TipoProduto.Equals(TipoProduto.NFeEntrada) ? midNota.CnpjEmissorNfeEntrada : null);


                        if (notasIntervalo.Count > 0)
                        {

                            Funcoes.GravaLog_Obrigatorio(this._operacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.Produtos.ContextoProduto.GravaMidNota", "Nota encontrada no Intervalo em MID_NOTA", notasIntervalo, this._operacoesProduto.Nome_Arquivo_Log);


                            // For NFe and NFCe a covering range is an error: Inutiliza gets
                            // IntervaloInutilizacaoConflitaOutroIntervalo and any other operation
                            // gets NotaEstaIntervaloInutilizacaoReprovada. Other products reuse
                            // the first covering row without inserting.
                            if (this._operacoesProduto.TipoProduto.Equals(TipoProduto.NFe) || this._operacoesProduto.TipoProduto.Equals(TipoProduto.NFCe))
                            {

                                if (this._tipoOperacao.Equals(TipoOperacao.Inutiliza))
                                {
                                    throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.IntervaloInutilizacaoConflitaOutroIntervalo));
                                }
                                else
                                {
                                    throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.NotaEstaIntervaloInutilizacaoReprovada));
                                }
                            }
                            else
                            {
                                FazVerificacaoNota = false;
                                midNota = notasIntervalo.First();
                                this._operacoesProduto.PreExisteMidNota = true;
                            }

                        }
                    }

                    // When this is false nothing is inserted, and the recorded range note is
                    // returned.
                    if (FazVerificacaoNota)
                    {
                        // The email is copied only when present. The new row is then inserted and
                        // PreExisteMidNota cleared.
                        if (dadosFiscais.email.IsNullOrEmpty() == false)
                        {
                            midNota.NfEmailTerceiro = dadosFiscais.email;
                        }

                        repositorio.InsertNota(midNota);

                        this._operacoesProduto.PreExisteMidNota = false;
                        Funcoes.GravaLog(this._operacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.Produtos.ContextoProduto.GravaMidNota", "MidNotaRules.InsertNota em MID_NOTA", midNota.IdNota.ToString(), this._operacoesProduto.Nome_Arquivo_Log);

                    }
                }
            }
            else
            {
                Funcoes.GravaLog(this._operacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.Produtos.ContextoProduto.GravaMidNota", "Atualiza Nota Existente em MID_NOTA", notaValidacao.IdNota.ToString(), this._operacoesProduto.Nome_Arquivo_Log);
                midNota = notaValidacao;
                this._operacoesProduto.PreExisteMidNota = true;
                // The stored email is replaced by the request's even when the request has none.
                midNota.NfEmailTerceiro = dadosFiscais.email;
                new MidNotaRules().UpdateNota(midNota);
            }
            return midNota;
        }

        private MidNotaEntrada GravaMidNotaNFEntrada(int idNota, DadosFiscaisNFeEntrada dadosFiscais, string digestValue, byte lxStatusNota)
        {
            // The contingency justification and time are filled only when tpEmis is 3, 4 or 5.
            // dhEmi goes through DateTime.Parse and dhCont through Convert.ToDateTime, and both
            // throw on unreadable text.
            MidNotaEntrada tmpMidNotaEntrada = new MidNotaEntrada()
            {
                IdNota = idNota,
                IdCadastroDestinatarioFk = _terceiro.IdCadastro,
                IdGpeconFk = _terceiro.IdGpecon,
                ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida,
                NfNumero = dadosFiscais.nNF,
                NfEmissao = DateTime.Parse(dadosFiscais.dhEmi),
                NfSerie = dadosFiscais.serie.ToString(),
                NfEmailTerceiro = dadosFiscais.email,
                LxStatusNota = lxStatusNota,
                DataHoraRecepcao = DateTime.Now,
                XmlRecebido = dadosFiscais.xmlCompleto,
                JustificativaContingencia = (dadosFiscais.tpEmis == 3 || dadosFiscais.tpEmis == 4 || dadosFiscais.tpEmis == 5) ? dadosFiscais.xJust : null,
                DataHoraContingencia = (dadosFiscais.tpEmis == 3 || dadosFiscais.tpEmis == 4 || dadosFiscais.tpEmis == 5) ? Convert.ToDateTime(dadosFiscais.dhCont) : (DateTime?)null,
                LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value),
                NfCnpjTerceiro = dadosFiscais.CNPJEmissor,
                DigestValue = digestValue,
            };

            MidNotaEntrada midNotaEntradaTmp = MidNotaEntradaRules.GetNotaEntrada(new MidNotaEntrada { IdNota = idNota });
            // Inserts only when no entry row exists for the note. Either way, the object built
            // here is returned, not the stored one.
            if (midNotaEntradaTmp == null)
            {
                MidNotaEntradaRules.InsertNotaEntrada(tmpMidNotaEntrada);
                Funcoes.GravaLog_Obrigatorio(this._operacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.Produtos.ContextoProduto.GravaMidNotaNFEntrada", "Insert em MidNotaEntrada - IdNota: " + idNota.ToString(), tmpMidNotaEntrada, this._operacoesProduto.Nome_Arquivo_Log);
            }
            else
            {
                Funcoes.GravaLog_Obrigatorio(this._operacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.Produtos.ContextoProduto.GravaMidNotaNFEntrada", "Nota já existente em MidNotaEntrada - IdNota: " + idNota.ToString(), tmpMidNotaEntrada, this._operacoesProduto.Nome_Arquivo_Log);
            }

            return tmpMidNotaEntrada;
        }

        private MidNota ProcuraMidNota(DadosFiscais dadosFiscais)
        {
            //Verifica se a nota já existe em MID_NOTA;   
            int prod_id = Convert.ToInt32(this._operacoesProduto.TipoProduto);

            // This is the exact lookup key. For CFe the series is "S" plus the unpadded series, so
            // series 12 becomes "S12".
            MidNota tmpMidNota = new MidNota()
            {
                IdProduto = Convert.ToInt32(this._operacoesProduto.TipoProduto),
                NfNumero = dadosFiscais.nNF,
                NfNumeroFinal = dadosFiscais.nNF,
                NfSerie = this._operacoesProduto.ModeloNF == dmvLxModeloNF._CFE.Value ? "S" + dadosFiscais.serie.ToString() : dadosFiscais.serie.ToString(),
                LxModeloNf = _operacoesProduto.ModeloNF,
                IdCadastro = _operacoesProduto.Terceiro.IdCadastro
            };

            // With serieSAT, the CFe series is taken from characters 4 to 8 after left-padding to
            // nine. "123456" pads to "000123456" and gives "S23456". A serieSAT longer than nine
            // characters is not padded, so characters 4 to 8 are taken from the middle.
            if (this._operacoesProduto.ModeloNF == dmvLxModeloNF._CFE.Value &&
                !dadosFiscais.serieSAT.IsNullOrEmpty())
            {
                tmpMidNota.NfSerie = "S" + dadosFiscais.serieSAT.ToString().PadLeft(9, '0').Substring(4, 5);
            }

            MidNota midNota = new MidNotaRules().GetNota(tmpMidNota);

            // With no exact row, the first stored range returned for the number is used. If none
            // is returned, NotaNaoEncontrada is thrown.
            if (midNota == null)
            {
                IList<MidNota> notasIntervalo = new MidNotaRules().GetNotasByIntervalo(_terceiro.IdCadastro, prod_id,
                                                                                 this._operacoesProduto.ModeloNF == dmvLxModeloNF._CFE.Value ? "S" + dadosFiscais.serie.ToString() : dadosFiscais.serie.ToString(),
                                                                                 dadosFiscais.nNF, dadosFiscais.nNF, cnpjEmissorNfeEntrada: null);

                if (notasIntervalo == null || notasIntervalo.Count == 0)
                {
                    throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.NotaNaoEncontrada));
                }

                midNota = notasIntervalo.First();
            }
            return midNota;
        }

        private MidNota ProcuraMidNotaFaixa(DadosInutilizacao dadosInutilizacao)
        {
            //Verifica se a nota já existe em MID_NOTA;   
            int prod_id = Convert.ToInt32(this._operacoesProduto.TipoProduto);

            string serie = dadosInutilizacao.serie.ToString();

            // Fetches the rows GetNotasByIntervalo returns for the requested range, issuer,
            // product and plain series text.
            IList<MidNota> notasIntervalo = new MidNotaRules().GetNotasByIntervalo(_terceiro.IdCadastro, prod_id, serie, dadosInutilizacao.nNFIni, dadosInutilizacao.nNFFin, cnpjEmissorNfeEntrada: null);
            MidNota midNotaRetorno = null;
            if (notasIntervalo.Count > 0)
            {
                // Only the first row is examined, because every path in the loop body returns or
                // throws. For a request of 10 to 20, a row of 10 to 20 is reused. A single note 15
                // throws NotaExisteIntervaloInutilizacao with a number in the message, and a range
                // of 5 to 12 throws IntervaloInutilizacaoConflitaOutroIntervalo.
                foreach (MidNota midNotaTemp in notasIntervalo)
                {
                    midNotaRetorno = midNotaTemp;

                    // A null NfNumeroFinal counts as a single note whose end equals its start.
                    if (midNotaTemp.NfNumero == dadosInutilizacao.nNFIni &&
                        ((midNotaTemp.NfNumeroFinal) ?? (midNotaTemp.NfNumero)) == dadosInutilizacao.nNFFin)
                    {
                        this._operacoesProduto.PreExisteMidNota = true;
                        return midNotaRetorno;
                    }

                    if (midNotaTemp.NfNumero == ((midNotaTemp.NfNumeroFinal) ?? (midNotaTemp.NfNumero)))
                    {
                        if (dadosInutilizacao.nNFIni >= midNotaTemp.NfNumero || midNotaTemp.NfNumero <= dadosInutilizacao.nNFFin)
                        {
                            throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.NotaExisteIntervaloInutilizacao, midNotaTemp.NfNumero.ToString()));
                        }
                        else
                        {
                            throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.NotaExisteIntervaloInutilizacao, ((midNotaTemp.NfNumeroFinal) ?? (midNotaTemp.NfNumero)).ToString()));
                        }

                    }
                    else
                    {
                        throw new RetornoPadraoException(this._msgRetorno.RetornoPadrao(StatusMID.IntervaloInutilizacaoConflitaOutroIntervalo));
                    }

                }
            }
            // Reached only when no row came back; the null result tells the caller to record a new
            // note.
            this._operacoesProduto.PreExisteMidNota = false;
            return midNotaRetorno;
        }

        private void PreencheListaDetalheConsultaRecebimento()
        {
            // Filled once per instance; later calls keep the first list.
            if (_lstIdConsultaRecebimento == null)
            {
                _lstIdConsultaRecebimento = _listaServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.ConsRecepcao, _terceiro.IdProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
            }
        }

        private void PreencheListaDetalheContingenciaOFFLineEnvio()
        {
            if (_lstIdDetalheContingenciaOFFLineEnvio == null)
            {
                _lstIdDetalheContingenciaOFFLineEnvio = _listaServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, _terceiro.IdProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
            }
        }

        private void PreencheListaDetalheConsultaNFEntrada()
        {
            // Fills the same field as PreencheListaDetalheContingenciaOFFLineEnvio, but with
            // consultation ids. If that field is already set on this instance, this call leaves it
            // unchanged.
            if (_lstIdDetalheContingenciaOFFLineEnvio == null)
            {
                _lstIdDetalheContingenciaOFFLineEnvio = _listaServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.CONSULTA.Value), ServicoTipo.ConsultaNotaSite, _terceiro.IdProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
            }
        }

        private void PreencheListaDetalheEnvioAutorizacaoPosDPEC()
        {
            if (_lstIdEnvioAutorizacaoPosDPEC == null)
            {
                _lstIdEnvioAutorizacaoPosDPEC = _listaServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, _terceiro.IdProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
            }
        }

        public void EnviaLoteParaContingenciaOFFLine(Int32 idNota, byte iLxStatusLote)
        {
            try
            {
                List<MidNotaLoteAux> SendMidNotaLoteAux = new List<MidNotaLoteAux>();
                using (var repositorio = new MidNotaLoteRules())
                {

                    // Fetches the note's contingency-group batches with the given status for this
                    // product.
                    SendMidNotaLoteAux = repositorio.GetNotasLoteAux2(idNota, iLxStatusLote, Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), _terceiro.IdProduto, 4).ToList();

                    // The flag is false only for the first batch in the returned order, which is
                    // set EM_PROCESSAMENTO; every later batch is marked LOTE_CANCELADO_SISTEMA.
                    // With three pending batches, the first is processed and two are cancelled.
                    Boolean iPrimeiro = false;
                    //Para todos que estão pendentes para uma determinada NOTA, cancelar
                    if (SendMidNotaLoteAux.Count > 0)
                    {

                        foreach (MidNotaLoteAux notaLoteAux in SendMidNotaLoteAux)
                        {
                            var midNotaLoteUpdStatus = new MidNotaLote()
                            {
                                IdNotaLote = notaLoteAux.IdNotaLote,
                                LxStatusLote = iPrimeiro ? Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value) : Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value)
                            };
                            iPrimeiro = true;
                            MidNotaLoteRules.UpdateNotaLote(midNotaLoteUpdStatus);
                        }
                    }

                    if (SendMidNotaLoteAux.Count > 0)
                    {
                        this._podeEnviarSefaz = true;

                        // The first batch, the one left in processing, supplies the XML, ids and
                        // version used for sending.
                        var clsLote = SendMidNotaLoteAux[0];

                        //Pega os clientes da Nota
                        MidNotaRules _repositorioMidNotaRules = new MidNotaRules();
                        // The note row must exist, because First throws InvalidOperationException
                        // when no note has this id.
                        var nota = _repositorioMidNotaRules.GetNotas().Where(f => f.IdNota == idNota).Select(f => new { f.IdCadastro, f.NfEmailTerceiro }).ToList().First();

                        //Pega os serviços na tabela de relação dos serviços.
                        var servicosEvento = new VisoesNFCeRules();
                        // The version attribute is read from the batch XML with a recursive
                        // search. A new contingency-send configuration with that version then
                        // replaces the one given to the constructor.
                        string versao = utiltransfomadores.GetConteudoAtributoRecursivo(clsLote.XmlLote, "versao");
                        _configuracaoServico = new ConfiguracaoServico(_terceiro, enumTipoEntrada.EnviaNotasContingencia, _listaServicos, _msgRetorno, versao, tpEmis: 9);
                        var novoClsServico = servicosEvento.GetServicos().Where(f => f.IdServicoDetalhe == clsLote.IdServicoDetalhe).ToList().First();

                        // The batch's service entry in the list is swapped for the one read from
                        // VisoesNFCeRules, and its id becomes the contingency send service in the
                        // new configuration.
                        _listaServicos.ExcluiMidServicoLista(clsLote.IdServicoDetalhe);
                        _listaServicos.AddMidervicoLista(novoClsServico);
                        _configuracaoServico.DadosServico.IdServDetEnvioLoteContingencia = novoClsServico.IdServicoDetalhe.Value;

                        _xmlLote = clsLote.XmlLote;
                        idNotaLote = clsLote.IdNotaLote;
                        _operacoesProduto.IdNota = idNota;
                        _email = nota.NfEmailTerceiro;
                        _dhEmi = clsLote.NfEmissao.ToString();
                    }
                    else
                    {
                        // With no pending batch, PodeEnviarSefaz turns false and nothing else
                        // changes.
                        _podeEnviarSefaz = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is the full text of
                // the original, so callers cannot catch RetornoPadraoException by type.
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Envia nota para consulta recibo, Atualiza o Lote para "Em Processo" indicando que o mesmo está sendo processado;
        /// </summary>
        /// <param name="idNota"></param>
        public void EnviaConsultaLoteNFEntrada(Int32 idNota)
        {
            try
            {
                // Fills the id list this method filters by, which is the field shared with the
                // offline send list.
                PreencheListaDetalheConsultaNFEntrada();
                byte lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                List<MidNotaLoteAux> SendMidNotaLoteAux = new List<MidNotaLoteAux>();
                using (var repositorio = new MidNotaLoteRules())
                {

                    SendMidNotaLoteAux = repositorio.GetNotasLoteAux().Where(f => f.IdNota == idNota && f.LxStatusLote == lxStatusLote && _lstIdDetalheContingenciaOFFLineEnvio.Contains(f.IdServicoDetalhe)).ToList();

                    // Only the first matching batch moves to EM_PROCESSAMENTO, and other waiting
                    // batches are left untouched, unlike in EnviaLoteParaContingenciaOFFLine.
                    if (SendMidNotaLoteAux.Count > 0)
                    {
                        var midNotaLoteUpdStatus = new MidNotaLote()
                        {
                            IdNotaLote = SendMidNotaLoteAux[0].IdNotaLote,
                            LxStatusLote = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value),
                        };

                        MidNotaLoteRules.UpdateNotaLote(midNotaLoteUpdStatus);

                    }

                    if (SendMidNotaLoteAux.Count > 0)
                    {
                        this._podeEnviarSefaz = true;

                        var clsLote = SendMidNotaLoteAux[0];

                        //Pega os clientes da Nota
                        MidNotaRules _repositorioMidNotaRules = new MidNotaRules();
                        var nota = _repositorioMidNotaRules.GetNotas().Where(f => f.IdNota == idNota).Select(f => new { f.IdCadastro, f.NfEmailTerceiro }).ToList().First();


                        //Pega os serviços na tabela de relação dos serviços.
                        var servicosEvento = new VisoesNFCeRules();
                        // Reads the version attribute without the recursive search and builds an
                        // NF entrada consultation configuration for the issuer's state.
                        string versao = utiltransfomadores.GetConteudoAtributo(clsLote.XmlLote, "versao");
                        _configuracaoServico = new ConfiguracaoServico(_terceiro, enumTipoEntrada.ConsultaNFEntrada, _listaServicos, _msgRetorno, versao, tpEmis: 9, UFEmissor: _terceiro.SiglaUF);
                        var novoClsServico = servicosEvento.GetServicos().Where(f => f.IdServicoDetalhe == clsLote.IdServicoDetalhe).ToList().First();

                        _listaServicos.ExcluiMidServicoLista(clsLote.IdServicoDetalhe);
                        _listaServicos.AddMidervicoLista(novoClsServico);
                        // The consultation service id is replaced, so later IdServDetConsulta
                        // lookups on this instance return the batch's service.
                        _configuracaoServico.DadosServico.IdServDetConsulta = novoClsServico.IdServicoDetalhe.Value;


                        _xmlLote = clsLote.XmlLote;
                        idNotaLote = clsLote.IdNotaLote;
                        _operacoesProduto.IdNota = idNota;
                        _email = nota.NfEmailTerceiro;
                        _dhEmi = clsLote.NfEmissao.ToString();
                    }
                    else
                    {
                        _podeEnviarSefaz = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        private void PreencheListaDetalheContingenciaOFFLineConsulta()
        {
            if (_lstIdDetalheContingenciaOFFLineConsulta == null)
            {
                _lstIdDetalheContingenciaOFFLineConsulta = _listaServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineConsulta, _terceiro.IdProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
            }
        }

        public void EnviaConsultaLoteContingenciaOFFLine(Int32 idNota)
        {
            try
            {

                PreencheListaDetalheContingenciaOFFLineConsulta();
                byte lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                List<MidNotaLoteAux> SendMidNotaLoteAux = new List<MidNotaLoteAux>();
                using (var repositorio = new MidNotaLoteRules())
                {

                    // Finds the note's batches waiting on an offline consultation service. Only
                    // the first is marked EM_PROCESSAMENTO, and the others stay waiting.
                    SendMidNotaLoteAux = repositorio.GetNotasLoteAux().Where(f => f.IdNota == idNota && f.LxStatusLote == lxStatusLote && _lstIdDetalheContingenciaOFFLineConsulta.Contains(f.IdServicoDetalhe)).ToList();

                    if (SendMidNotaLoteAux.Count > 0)
                    {
                        var midNotaLoteUpdStatus = new MidNotaLote()
                        {
                            IdNotaLote = SendMidNotaLoteAux[0].IdNotaLote,
                            LxStatusLote = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value),
                        };

                        MidNotaLoteRules.UpdateNotaLote(midNotaLoteUpdStatus);

                    }

                    if (SendMidNotaLoteAux.Count > 0)
                    {
                        this._podeEnviarSefaz = true;

                        var clsLote = SendMidNotaLoteAux[0];

                        //Pega os clientes da Nota
                        MidNotaRules _repositorioMidNotaRules = new MidNotaRules();
                        var nota = _repositorioMidNotaRules.GetNotas().Where(f => f.IdNota == idNota).Select(f => new { f.IdCadastro, f.NfEmailTerceiro }).ToList().First();

                        //Pega os serviços na tabela de relação dos serviços.
                        var servicosEvento = new VisoesNFCeRules();
                        string versao = utiltransfomadores.GetConteudoAtributo(clsLote.XmlLote, "versao");

                        _configuracaoServico = new ConfiguracaoServico(_terceiro, enumTipoEntrada.EnviaConsultaNotasContingencia, _listaServicos, _msgRetorno, versao, tpEmis: 9);
                        var novoClsServico = servicosEvento.GetServicos().Where(f => f.IdServicoDetalhe == clsLote.IdServicoDetalhe).ToList().First();

                        _listaServicos.ExcluiMidServicoLista(clsLote.IdServicoDetalhe);
                        _listaServicos.AddMidervicoLista(novoClsServico);
                        // The batch's service becomes the offline contingency consultation service
                        // in the new configuration.
                        _configuracaoServico.DadosServico.IdServDetConsultaEnvioLoteContingencia = novoClsServico.IdServicoDetalhe.Value;

                        _xmlLote = clsLote.XmlLote;
                        idNotaLote = clsLote.IdNotaLote;
                        _operacoesProduto.IdNota = idNota;
                        _email = nota.NfEmailTerceiro;
                        _dhEmi = clsLote.NfEmissao.ToString();


                    }
                    else
                    {
                        _podeEnviarSefaz = false;
                    }
                }
            }
            catch (RetornoPadraoException rx)
            {
                // Business errors are logged and rethrown with only their xMotivo as the message,
                // so the RetornoPadrao object does not reach the caller.
                Funcoes.GravaLog_Erro(this._operacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.Produtos.ContextoProduto.EnviaConsultaLoteContingenciaOFFLine", "Erro", rx.RetornoPadrao, true, this._operacoesProduto.Nome_Arquivo_Log);
                throw new Exception(rx.RetornoPadrao.xMotivo);
            }
            catch (Exception ex)
            {
                // Other errors are logged and wrapped with the full exception text.
                Funcoes.GravaLog_Erro(this._operacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.Produtos.ContextoProduto.EnviaConsultaLoteContingenciaOFFLine", "Erro", ex.ToString(), true, this._operacoesProduto.Nome_Arquivo_Log);
                throw new Exception(ex.ToString());

            }
        }

        public void EnviaLoteParaContingenciaDPEC(Int32 idNota, Boolean bNFCe = true)
        {
            this.PreencheListaDetalheEnvioAutorizacaoPosDPEC();
            // Takes the first batch waiting on an authorization Recepcao service and marks it in
            // processing; null means nothing is waiting.
            var clsLote = this.AtualizaLoteParaEmProcessamentoParaNota(idNota, this._lstIdEnvioAutorizacaoPosDPEC);
            if (clsLote == null)
            {
                _podeEnviarSefaz = false;
                return;
            }
            _podeEnviarSefaz = true;

            var versao = utiltransfomadores.GetConteudoAtributoRecursivo(clsLote.XmlLote, "versao");
            // Unlike the offline loaders, this one leaves the service list unchanged and only
            // builds a new sending configuration with the batch's version.
            _configuracaoServico = new ConfiguracaoServico(_terceiro, enumTipoEntrada.Envia, _listaServicos, _msgRetorno, versao, tpEmis: 1);

            _xmlLote = clsLote.XmlLote;
            idNotaLote = clsLote.IdNotaLote;
            _operacoesProduto.IdNota = idNota;

            // bNFCe, true by default, chooses whether email and emission date come from the NFC
            // row or the NFe row. A missing row makes FirstOrDefault return null and the next line
            // throw NullReferenceException.
            if(bNFCe)
            {
                using (var repNFCe = new MidNotaNfcRules(true))
                {
                    var notasNfc = repNFCe.GetNotasNFC().FirstOrDefault(n => n.IdNota == idNota);

                    _email = notasNfc.NfEmailTerceiro;
                    _dhEmi = notasNfc.NfEmissao.ToString();
                }
            }
            else
            {
                using(var rep = new MidNotaNfeRules(true))
                {
                    var notaNfe = rep.GetNotasNFe().FirstOrDefault(n => n.IdNota == idNota);

                    _email = notaNfe.NfEmailTerceiro;
                    _dhEmi = notaNfe.NfEmissao.ToString();
                }
            }
        }

        /// <summary>
        /// Marks the first batch of the note that is waiting on one of the given services as
        /// EM_PROCESSAMENTO. Returns null when no such batch is waiting.
        /// </summary>
        private MidNotaLoteAux AtualizaLoteParaEmProcessamentoParaNota(int idNota, List<int> servicos)
        {
            byte lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            using (var repositorio = new MidNotaLoteRules())
            {
                // Filters by note, AGUARDANDO_PROCESSAMENTO status and the given service ids, and
                // takes the first batch in the order GetNotasLoteAux returns.
                var SendMidNotaLoteAux = repositorio.GetNotasLoteAux().Where(f => f.IdNota == idNota && f.LxStatusLote == lxStatusLote && servicos.Contains(f.IdServicoDetalhe)).FirstOrDefault();

                if (SendMidNotaLoteAux != null)
                {
                    var midNotaLoteUpdStatus = new MidNotaLote()
                    {
                        IdNotaLote = SendMidNotaLoteAux.IdNotaLote,
                        LxStatusLote = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value),
                    };

                    MidNotaLoteRules.UpdateNotaLote(midNotaLoteUpdStatus);
                    // Storing the id here means callers only copy the XML. idNotaLote is unchanged
                    // when nothing was found.
                    this.idNotaLote = SendMidNotaLoteAux.IdNotaLote;
                }

                return SendMidNotaLoteAux;
            }
        }

        internal void ConsultaNFeEnviadaPorProcessoAssincrono(int idNota)
        {
            // Both ids are set before the lookup, so IdNota refers to this note even when no batch
            // is waiting.
            _idNota = idNota;
            _operacoesProduto.IdNota = idNota;
            PreencheListaDetalheConsultaRecebimento();
            // _xmlLote is not loaded here. If the send uses ConsultarRecibo, Envia builds it
            // through GetXmlConsulta.
            var clsLote = this.AtualizaLoteParaEmProcessamentoParaNota(idNota, this._lstIdConsultaRecebimento);
            if (clsLote == null)
            {
                _podeEnviarSefaz = false;
                return;
            }
            _podeEnviarSefaz = true;

            using (var repositorio = new MidNotaNfeRules(true))
            {
                var versao = utiltransfomadores.GetConteudoAtributoRecursivo(clsLote.XmlLote, "versao");
                _configuracaoServico = new ConfiguracaoServico(_terceiro, enumTipoEntrada.Envia, _listaServicos, _msgRetorno, versao, tpEmis: 1);

                // The NFe row supplies email and emission date. A missing row makes the next line
                // throw NullReferenceException.
                var midnota = repositorio.GetNotaNFe().FirstOrDefault(n => n.IdNota == idNota);

                _email = midnota.NfEmailTerceiro;
                _dhEmi = midnota.NfEmissao.ToString();
            }
        }

        internal RetornoPadrao DistribuicaoDFe()
        {
            // The request is built from the issuer, the state value cast to int, the service
            // version and the issuer's last NSU. It is sent with the current IdNota and
            // idNotaLote, and no batch row is recorded here.
            MidServico clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetDistribuicaoDFe);
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString(), this._operacoesProduto.TipoProduto);
            _xmlLote = geradorXml.TransformaParaDistribuicaoDFe(_terceiro.Emissor, (int)Beltaro.MID6601.BO.Classes.Util.UF[this._terceiro.SiglaUF], clsServico.VersaoSchema, _terceiro.UltimoNSU);

            OperacoesSefaz.DistribuicaoDFe Manisfestacao = new OperacoesSefaz.DistribuicaoDFe(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
            return Manisfestacao.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, TipoOperacaoEnum.DistribuicaoDFe);
        }

        internal RetornoPadrao ConsultaDestinacao()
        {
            // Follows the same pattern as DistribuicaoDFe, using the destination consultation
            // service and the issuer's separate last NSU for this query.
            MidServico clsServico = _listaServicos.FindMidServico(_configuracaoServico.DadosServico.IdServDetConsultaDestinacao);
            XmlSefaz geradorXml = new XmlSefaz(_terceiro.LxAmbiente.ToString(), this._operacoesProduto.TipoProduto);
            _xmlLote = geradorXml.TransformaParaConsultaDestinacao(_terceiro.Emissor, clsServico.VersaoSchema, _terceiro.UltimoNSUDestinacao);

            OperacoesSefaz.ConsultaDestinacao cliManifestacao = new OperacoesSefaz.ConsultaDestinacao(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
            return cliManifestacao.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, TipoOperacaoEnum.ConsultaDestinacao);
        }
    }
}
