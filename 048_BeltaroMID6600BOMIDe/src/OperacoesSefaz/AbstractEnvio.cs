/*
 * Runs one operation against the SEFAZ web services for a note and records the result in the lot
 * (MidNotaLote) and lot-movement (MidNotaLoteMov) tables. Lot and movement objects are built in
 * memory by the Cria methods, and EnviaSEFAZ picks a service implementation from the operation
 * type and returns the raw response XML. InterpretaRetornoSefaz, AtualizaNotaProcessoContingencia
 * or AtualizaNotaProcessoIncompleto then turn the outcome into note, lot and movement updates. The
 * note itself is changed through the shared IOperacoesProduto, and every status change made
 * through it here is followed by SalvaMidNotaEspecifica. A separate group of methods builds canned
 * SEFAZ-style responses for end-to-end tests.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.BO.MidNotaCCDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Tools;
using MidNotaLoteMov = Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov;
using MidNotaLote = Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote;
using MidNotaLoteMovEmail = Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail;
using MidCadastroProduto = Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    /// <summary>
    /// Holds the context of one issuer and service configuration, passed once to the constructor,
    /// and the helpers that derived operation classes call around each SEFAZ request.
    /// </summary>
    abstract class AbstractEnvio
    {

        #region Propriedades
        /// <summary>
        /// Issuer data: product, group, registration, token, UF, environment, certificate and the
        /// auto-contingency flag used throughout the lot and send logic.
        /// </summary>
        protected DadosCadastraisTerceiro Terceiro { get; private set; }
        protected DadosServico DadosServico { get; private set; }
        /// <summary>
        /// Service catalogue queried for the detail ids of the offline-contingency send services
        /// when a lot must be reprocessed.
        /// </summary>
        protected ListaServicos ListaServicos { get; private set; }
        /// <summary>
        /// Builds the standard return objects and parses SEFAZ response XML into RetornoPadrao and
        /// MidStatusSefaz, including the status dictionary lookup.
        /// </summary>
        protected MensagensRetorno MensagemRetorno { get; private set; }
        /// <summary>
        /// Product-specific access to the note row (NFC-e or NF-e). Its Atualiza methods change the
        /// note in memory, and SalvaMidNotaEspecifica writes it.
        /// </summary>
        protected Produtos.IOperacoesProduto OperacoesProduto { get; private set; }
        /// <summary>
        /// Full service configuration. Its DadosServico supplies the service-detail ids stored on
        /// new lots, and its Servidor is handed to every service the factory creates.
        /// </summary>
        protected ConfiguracaoServico ConfiguracoesServico { get; private set; }
        /// <summary>
        /// Recipient address. An email row is queued on approval only when this is non-empty and
        /// the status asks for email.
        /// </summary>
        protected string Email { get; private set; }
        protected MidNotaLoteMov clsNotaLoteMov;

        /// <summary>
        /// Cached value of the parameter that says whether a failed contingency attempt reuses the
        /// existing lot row instead of inserting a new one. Being static, it is shared by every
        /// instance, while the refresh timestamp below belongs to each instance.
        /// </summary>
        protected static bool bCriaNovoLoteFalhaContingencia;
        protected static bool bCriaNovoLoteMovFalhaContingencia;

        protected string xmlEnvioSefaz = string.Empty;

        /// <summary>
        /// Tag and attribute extraction helpers used to read infProt, infNFe, infInut and chNFe
        /// from the XML strings.
        /// </summary>
        protected UtilTransfomadores utiltransfomadores = new UtilTransfomadores();

        /// <summary>
        /// Environment checks (homologation), UF contingency rules, the 999 auto-rejection test and
        /// the SEFAZ URL lookup.
        /// </summary>
        public Util util = new Util();
        #endregion
        /// <summary>
        /// Version string passed unchanged to the cancellation, correction and manifestation
        /// services. It starts empty, and whatever the field holds when EnviaSEFAZ runs is what
        /// gets sent.
        /// </summary>
        protected string sVersaoParaCancelamento = "";

        /// <summary>
        /// Starts one day in the past so that the first contingency update on a new instance is
        /// already past the 720-minute window and reloads the lot-reuse parameter from the
        /// database.
        /// </summary>
        private DateTime dtUltimoCriaNovoLote = DateTime.Now.AddDays(-1);
        
        /// <summary>
        /// Only stores its arguments. DadosServico is read from configuracaoServico, so that
        /// argument must not be null.
        /// </summary>
        public AbstractEnvio(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
        {

            MensagemRetorno = mensagemRetorno;
            Terceiro = terceiro;
            ListaServicos = listaServicos;
            DadosServico = configuracaoServico.DadosServico;
            OperacoesProduto = operacoesProduto;
            ConfiguracoesServico = configuracaoServico;
            Email = email;
        }

        /// <summary>
        /// Cria um objeto MidNotaLoteMov (no banco apenas em memória)
        /// </summary>
        /// <param name="qtdeEnvio">Quantidade de envios da tentativa (nota)</param>
        /// <param name="idNotaLote">Id do lote da nota</param>
        /// <returns></returns>
        protected virtual MidNotaLoteMov CriaMidNotaLoteMov(int qtdeEnvio, int idNotaLote, string cStat = null, string xMotivo = null)
        {
            // Built with status TENTATIVA_ENVIO and the current time as send date, and stamped
            // with the issuer's product and group. Nothing is written here. cStat and xMotivo stay
            // null unless passed, and AtualizaMidNotaLoteMov fills them after the response.
            MidNotaLoteMov clsNotaLoteMov = new MidNotaLoteMov
            {
                IdNotaLote = idNotaLote,
                DataEnvio = DateTime.Now,
                LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.TENTATIVA_ENVIO.Value),
                QtdeEnvio = qtdeEnvio,
                CodStatus = cStat,
                DescrStatus = xMotivo,
                IdProduto = Terceiro.IdProduto,
                IdGpecon = Terceiro.IdGpecon
            };

            return clsNotaLoteMov;
        }

        /// <summary>
        /// Returns the most recent movement of a lot, taken as the one with the highest
        /// IdNotaLoteMov.
        /// </summary>
        protected virtual MidNotaLoteMov BuscaMidNotaLoteMov(int idNotaLote)
        {
            using (MidNotaLoteMovRules rules = new MidNotaLoteMovRules())
            {
                // Max needs at least one movement for this lot. The second query then fetches that
                // single row by id, and FirstOrDefault yields null if it is gone.
                int ultimoLote = rules.GetNotaLotesMov().Where(x => x.IdNotaLote.Equals(idNotaLote)).Max(x => x.IdNotaLoteMov);

                MidNotaLoteMov clsNotaLoteMov = rules.GetNotaLotesMov().Where(t => t.IdNotaLoteMov.Equals(ultimoLote)).FirstOrDefault();

                return clsNotaLoteMov;
            }

        }

        /// <summary>
        /// Atualiza a nota (tabela de MidNota...) com status PROCESSO EM CONTINGENCIA E CRIA/ATUALIZA O REGISTRO DE LOTE DA NOTA
        /// </summary>
        /// <param name="idNota">Id da nota na tabela MID_NOTA_NFC ou MID_NOTA_NFE</param>
        /// <param name="xmlLote">String com XML de envio</param>
        /// <param name="clsNotaLoteMov">Classe de Movimento do Lote da Nota</param>
        /// <param name="dtEmissaoNF">Data da Emissão da NF</param>
        /// <param name="clsServico">Service que está sendo utilizado para o envio</param>
        /// <param name="clsTransformador">Transformador do XML de envio</param> 
        /// <param name="clsNotaLote">Classe de Lote da Nota</param>
        /// <param name="emEpec">Indica se está em Epec</param>
        /// <returns>XML de Retorno</returns>
        protected DadosPdvDS.RetornoPadrao AtualizaNotaProcessoContingencia(TipoOperacaoEnum enumTipoOperacao, int idNota, string xmlLote, MidNotaLoteMov clsNotaLoteMov, string dtEmissaoNF, MidServico clsServico, XmlSefaz clsTransformador, ref Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote clsNotaLote, bool emEpec = false)
        {
            // Starts true, meaning a new or reused contingency lot will be written at the end.
            // Only two branches clear it: an empty contingency lot, and status "106".
            bool blnAtualizaNota = true;

            // A contingency-lot consultation with no XML has nothing to resend, so the lot is
            // cancelled and the note rejected. With XML present, the note goes back to the
            // send-to-contingency status.
            if (enumTipoOperacao == TipoOperacaoEnum.ConsultaEnvioLoteContingencia)
            {
                if (xmlLote.IsNullOrEmpty())
                {
                    blnAtualizaNota = false;

                    clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO.Value);

                    MidNotaLoteRules.UpdateNotaLote(clsNotaLote, true);

                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                }
                else
                {
                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value));
                }
            }
            else if (clsNotaLoteMov.CodStatus == "106")
            {
                blnAtualizaNota = false;
                OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value));

                clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);
                MidNotaLoteRules.UpdateNotaLote(clsNotaLote, true);

                // Homologation only: if the received XML carries the test marker complement text,
                // the marker is replaced by a neutral complement. The result is written to the
                // NFC-e table when the issuer's product is NFC-e, and to the NF-e table otherwise.
                if (util.Ambiente_Homologacao())
                {
                    string xmlRetorno = OperacoesProduto.BuscaXmlRecebido();

                    if (xmlRetorno.Contains("<xCpl>TESTE PROTOCOLO INEXISTENTE</xCpl>"))
                    {
                        xmlRetorno = xmlRetorno.Replace("<xCpl>TESTE PROTOCOLO INEXISTENTE</xCpl>", "<xCpl>Complemento</xCpl>");

                        MidNotaNfc clsMidNfc = null;
                        MidNotaNfe clsMidNfe = null;
                        if (Terceiro.IdProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            clsMidNfc = new MidNotaNfc
                            {
                                IdNota = idNota,
                                XmlRecebido = xmlRetorno
                            };
                            MidNotaNfcRules.UpdateNotaNFC(clsMidNfc, true);
                        }
                        else
                        {
                            clsMidNfe = new MidNotaNfe
                            {
                                IdNota = idNota,
                                XmlRecebido = xmlRetorno
                            };
                            MidNotaNfeRules.UpdateNotaNFe(clsMidNfe, true);
                        }
                    }
                }
            }
            else
            {
                OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value));
            }

            // Writes the status chosen by whichever branch ran above before any lot rows are
            // touched.
            OperacoesProduto.SalvaMidNotaEspecifica();

            if (clsNotaLoteMov.CodStatus == "106")
            {
                // Collects the service-detail ids of the offline-contingency send services for
                // this product and UF, so that only lots sent through those services are matched
                // below.
                IEnumerable<int> enumerableID = ListaServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, Terceiro.IdProduto, Terceiro.SiglaUF).Select(f => f.IdServicoDetalhe.Value);
                List<int> lstIdDetalhe = enumerableID.ToList();

                using (MidNotaLoteRules rulesNotaLote = new MidNotaLoteRules())
                {
                    // Replaces the caller's lot reference through ref with a fresh in-memory lot
                    // for the normal send service. This method does not insert it, because
                    // blnAtualizaNota is false on this path.
                    clsNotaLote = CriaMidNotaLote(idNota, dtEmissaoNF, DadosServico.IdServDetEnvioLote, Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), xmlLote);

                    // Picks the newest earlier contingency lot of this note by DataLote. If there
                    // is none, nothing is re-queued.
                    MidNotaLoteAux clsNotaLoteJaAdicionado = rulesNotaLote.GetNotasLoteAux().Where(f => f.IdNota == idNota && lstIdDetalhe.Contains(f.IdServicoDetalhe)).OrderByDescending(f => f.DataLote).FirstOrDefault();

                    if (!clsNotaLoteJaAdicionado.IsNullOrEmpty())
                    {
                        string strxmlLote = clsNotaLoteJaAdicionado.XmlLote;
                        // Under homologation with the test marker present, the stored lot XML also
                        // gets a neutral complement and indSinc switched from 0 to 1 before it is
                        // re-queued.
                        if (util.Ambiente_Homologacao() && clsNotaLoteJaAdicionado.XmlLote.Contains("<xCpl>TESTE PROTOCOLO INEXISTENTE</xCpl>"))
                        {
                            strxmlLote = strxmlLote.Replace("<xCpl>TESTE PROTOCOLO INEXISTENTE</xCpl>", "<xCpl>Complemento</xCpl>");
                            strxmlLote = strxmlLote.Replace("<indSinc>0</indSinc>", "<indSinc>1</indSinc>");
                        }

                        // Partial lot object keyed by the existing id. It pushes the lot back to
                        // AGUARDANDO_PROCESSAMENTO with a lot date 10 minutes ahead of now.
                        MidNotaLote lote = new MidNotaLote
                        {
                            IdNotaLote = clsNotaLoteJaAdicionado.IdNotaLote,
                            DataLote = DateTime.Now.AddMinutes(10),
                            LxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value),
                            XmlLote = strxmlLote
                        };

                        MidNotaLoteRules.UpdateNotaLote(lote, true);
                    }
                }
            }

            if (blnAtualizaNota)
            {

                #region Verifica se Deve Criar um Novo Registro de Lote Na Falha da Contingência
                int? nIdNotaLote = null;

                DateTime dtAtrasa = DateTime.Now;

                // Reloads the reuse parameter at most once every 720 minutes (12 hours) per
                // instance. Because the cache is static, a reload by one instance changes the flag
                // seen by all of them.
                if (DateTime.Now.AddMinutes(-720) > dtUltimoCriaNovoLote)
                {
                    bCriaNovoLoteFalhaContingencia = false;
                    using (TcsParametrosRules rulesParametro = new TcsParametrosRules())
                        bCriaNovoLoteFalhaContingencia = rulesParametro.CriaNovoLoteNaFalhaEmContingencia(TcsParametrosRules.tituloParametro.MidNotaLote);
                    
                    dtUltimoCriaNovoLote = DateTime.Now;
                }

                // With reuse on, the new lot object takes the failing movement's lot id, so it is
                // saved with UpdateNotaLote on that row instead of being inserted.
                if (bCriaNovoLoteFalhaContingencia)
                {
                    nIdNotaLote = clsNotaLoteMov.IdNotaLote;
                    clsNotaLote.DataLote = dtAtrasa;
                }

                // Chooses the service detail for the new lot. A contingency-lot consultation maps
                // to the send service and any other operation to the consult-send service. The
                // plain services are used under EPEC and the contingency services otherwise.
                if (emEpec)
                {
                    clsNotaLote = CriaMidNotaLote(idNota, dtEmissaoNF, enumTipoOperacao == TipoOperacaoEnum.ConsultaEnvioLoteContingencia ? DadosServico.IdServDetEnvioLote : DadosServico.IdServDetConsultaEnvioLote, Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), xmlLote, nIdNotaLote);
                }
                else
                {
                    clsNotaLote = CriaMidNotaLote(idNota, dtEmissaoNF, enumTipoOperacao == TipoOperacaoEnum.ConsultaEnvioLoteContingencia ? DadosServico.IdServDetEnvioLoteContingencia : DadosServico.IdServDetConsultaEnvioLoteContingencia, Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), xmlLote, nIdNotaLote);
                }

                #endregion

                #region Verifica Falha Contingência
                #region Teste Permissões


                // Repeated status "105" on a protocol consultation: every movement with that code
                // across all lots of the note is counted.
                if (enumTipoOperacao == TipoOperacaoEnum.ConsultaProtocolo
                    && clsNotaLoteMov.CodStatus == "105")
                {


                    List<int> lstIdNotaLote = new List<int>();
                    List<int> lstIdNotaLoteMov = new List<int>();

                    using (MidNotaLoteRules rules = new MidNotaLoteRules())
                    {
                        string strErrMsg = "";
                        // Lotes_Nota reports SQL failures through strErrMsg rather than by
                        // throwing. A non-empty message is logged and processing continues with
                        // whatever list came back.
                        lstIdNotaLote = rules.Lotes_Nota(idNota, ref strErrMsg);

                        if (strErrMsg != "")
                            Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.AtualizaNotaProcessoContingencia.EnviaSEFAZ", "Falha na Execução do SQL", strErrMsg, true, OperacoesProduto.Nome_Arquivo_Log);
                    }

                    if (lstIdNotaLote != null && lstIdNotaLote.Count() > 0)
                    {
                        using (MidNotaLoteMovRules rules = new MidNotaLoteMovRules())
                        {
                            foreach (int iIdNotaLote in lstIdNotaLote)
                            {
                                lstIdNotaLoteMov.AddRange(rules.Quantidade_Registros_CodStatus(iIdNotaLote, "105"));
                            }
                        }
                    }


                    // Cleanup starts at six "105" movements. Example: ids 12, 7, 30, 9, 15 and 21
                    // sort to 7, 9, 12, 15, 21, 30. The loop deletes the first five and leaves 30.
                    // The note becomes PROCESSO_INCOMPLETO and the new lot is marked ERRO_PROCESSO
                    // with no extra delay.
                    if (lstIdNotaLoteMov.Count() > 5)
                    {
                        lstIdNotaLoteMov.Sort();

                        int i = 0;
                        MidNotaLoteMovDSDomainService rulesAux = new MidNotaLoteMovDSDomainService();

                        rulesAux.IsSecure = true;

                        foreach (int x in lstIdNotaLoteMov)
                        {
                            i++;
                            // The counter reaches the list size only on the last, highest id, so
                            // exactly one movement survives each cleanup.
                            if (i == lstIdNotaLoteMov.Count()) // Tem que sempre deixar um registro !
                                break;

                            rulesAux.DeleteMidNotaLoteMov(new MidNotaLoteMov() { IdNotaLoteMov = x });
                        }

                        // The deletions are only queued on the domain service and are committed
                        // together here, before it is disposed.
                        rulesAux.SaveCustomChanges();
                        rulesAux.Dispose();

                        OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));
                        OperacoesProduto.SalvaMidNotaEspecifica();

                        clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);
                    }
                    else
                    {
                        // Five or fewer "105" movements: the consultation is simply retried, with
                        // the new lot dated one hour ahead.
                        dtAtrasa = DateTime.Now.AddMinutes(60);
                    }
                }
                #endregion

                // Matched case-insensitively through ToUpper. DescrStatus must be non-null here.
                // This two-hour delay overrides the one-hour delay set for "105".
                if (clsNotaLoteMov.DescrStatus.ToUpper().Contains("403: FORBIDDEN") || clsNotaLoteMov.DescrStatus.ToUpper().Contains("404: NOT FOUND") || clsNotaLoteMov.DescrStatus.ToUpper().Contains("SSL/TLS"))
                {
                    // Atualiza o Lote ( MidNotaLote) para daqui 2 Horas.
                    dtAtrasa = DateTime.Now.AddHours(2);
                }
                #endregion
                // DataLote holds the time the lot becomes eligible again: now, now plus 60
                // minutes, or now plus 2 hours.
                clsNotaLote.DataLote = dtAtrasa;

                // nIdNotaLote is only set when the reuse parameter is on, so insert is the default
                // and update happens only for a reused row.
                if (nIdNotaLote == null)
                {
                    MidNotaLoteRules.InsertNotaLote(clsNotaLote, true);
                }
                else
                {
                    MidNotaLoteRules.UpdateNotaLote(clsNotaLote, true);
                }
            }

            // The return is built from the movement's code and description on every path,
            // whichever branch ran above.
            return MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
        }

        /// <summary>
        /// Prepara o envio email da NFC-e que será feito por um serviço diferente de Email MID.
        /// </summary>
        /// <param name="idNota">Id da Nota</param>
        /// <param name="clsNotaLoteMov">Objeto preenchido do MID_NOTA_LOTE_MOV</param>
        /// <param name="email">Email a ser enviado</param>
        /// <param name="clsServico">Serviço de Email que será utilizado</param>
        protected void PreparaEnvioEmail(int idNota, MidNotaLoteMov clsNotaLoteMov, string email, MidServico clsServico)
        {
            // Há uma situação que pode ficar na lista de processamento notas que ja tem sucesso enviado
            // desta forma precisei verifica se esta nota já não tem um sucesso.
            Transforma_Lotes_Log trans = new Transforma_Lotes_Log();

            // Permite_Processamento_Nota decides whether the row is queued. When it refuses,
            // nothing is inserted, and the helper is disposed either way.
            if (trans.Permite_Processamento_Nota(idNota))
            {
                // The queued row links lot, movement, note and group, and starts as
                // AGUARDANDO_ENVIO. clsServico.IdServicoDetalhe is cast to int, so it must have a
                // value.
                MidNotaLoteMovEmail clsNotaLoteMovEmail = new MidNotaLoteMovEmail
                {
                    IdNotaLote = clsNotaLoteMov.IdNotaLote,
                    IdNotaLoteMov = clsNotaLoteMov.IdNotaLoteMov,
                    IdNota = idNota,
                    IdGpecon = Terceiro.IdGpecon,
                    IdServicoDetalhe = (int)clsServico.IdServicoDetalhe,
                    EmailEnvio = email,
                    LxStatusEmail = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value)
                };

                new MidNotaLoteMovEmailRules().InsertNotaLoteMovEmail(clsNotaLoteMovEmail, true);

            }

            trans.Dispose();

        }
        /// <summary>
        /// Returns xmlEnvio whenever it has content. Otherwise the three consultation operations
        /// take the note's stored distribution XML, and every other operation falls back to the lot
        /// XML.
        /// </summary>
        protected string BuscaPrimeiraTagXmlDistribuicao(TipoOperacaoEnum enumTipoOperacao, string xmlEnvio, string xmlLote)
        {
            if (!xmlEnvio.IsNullOrEmpty())
                return xmlEnvio;

            switch (enumTipoOperacao)
            {
                case TipoOperacaoEnum.ConsultaEnvioLote:
                case TipoOperacaoEnum.ConsultaProtocolo:
                case TipoOperacaoEnum.ConsultaSituacaoNota:
                    return OperacoesProduto.BuscaXmlDistribuicao();
                default:
                    return xmlLote;
            }
        }

        /// <summary>
        /// Atualiza o movimento do lote
        /// </summary>
        /// <param name="clsNotaLoteMov">Objeto que contem o Movimento do lote</param>
        /// <param name="lxStatusLote">Status do lote (new byte(dmvLxStatusLoteMov.AGUARDANDO_ENVIO.Value)</param>
        /// <param name="cStat">Código do Status</param>
        /// <param name="xMotivo">Descrição do Código do Status</param>
        /// <returns></returns>
        protected virtual MidNotaLoteMov AtualizaMidNotaLoteMov(MidNotaLoteMov clsNotaLoteMov, byte lxStatusLoteMov, string cStat, string xMotivo, string xmlRetorno = null)
        {
            // The current time is formatted with milliseconds and parsed back, which keeps the
            // value to whole milliseconds before it is stored.
            clsNotaLoteMov.DataRetorno = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            clsNotaLoteMov.LxStatusLoteMov = lxStatusLoteMov;
            clsNotaLoteMov.CodStatus = cStat;
            clsNotaLoteMov.DescrStatus = xMotivo;
            // An empty or null response leaves the movement's previous XmlRetorno in place. The
            // same object is mutated and returned.
            if (!xmlRetorno.IsNullOrEmpty())
                clsNotaLoteMov.XmlRetorno = xmlRetorno;
              

            return clsNotaLoteMov;
        }

        /// <summary>
        /// Interpreta o retorno da SEFAZ.
        /// </summary>
        /// <param name="idNota">Id da Nota que será atualizada na tabela (MID_NOTA_NFC ou MID_NOTA_NFE)</param>
        /// <param name="xmlLote">Xml com o lote que foi enviado</param>
        /// <param name="clsNotaLoteMov">Classe de Nota Lote que retorna preenchido por esta rotina</param>
        /// <param name="clsServico">Serviço que foi utilizado para o envio</param>
        /// <param name="clsStatusMidSefaz">Classe de Status Sefaz que retorna preenchido por esta rotina</param>
        /// <param name="clsNotaLote">Classe de Nota Lote</param>
        /// <param name="xmlRetorno">XMl de Retorno da NFE, NFC-e ou CT-e. É preenchido com o retorno</param>
        /// <param name="enumTipoOperacao">Operação que foi feita envio, cancelamento, inutilização, epec, etc...</param>
        /// <returns>Mensagem Padrão do MID</returns>
        protected DadosPdvDS.RetornoPadrao InterpretaRetornoSefaz(int idNota
                                                       , string xmlLote
                                                       , ref MidNotaLoteMov clsNotaLoteMov
                                                       , MidServico clsServico
                                                       , ref MidStatusSefaz clsStatusMidSefaz
                                                       , MidNotaLote clsNotaLote
                                                       , string xmlRetorno
                                                       , TipoOperacaoEnum enumTipoOperacao
                                                       , int? idNotaCC = null)
        {
            // The first parse of the full response fills clsStatusMidSefaz, whose Indica flags
            // drive the approval and rejection branches below.
            DadosPdvDS.RetornoPadrao clsRetorno = MensagemRetorno.XmlToRetornoPadrao(xmlRetorno, ref clsStatusMidSefaz, false);

            // The movement is marked ENVIO_CONFIRMADO with the outer SEFAZ status whatever the
            // outcome. It is written later, and only when it belongs to a real lot.
            clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ENVIO_CONFIRMADO.Value), clsStatusMidSefaz.CodStatusSefaz, clsStatusMidSefaz.DescrStatusSefaz, xmlRetorno);

            bool reimporta999 = false;
            // A 999 returned by a situation consultation whose message passes
            // Rejeicao_999_Automatica is forced into the rejection branch and flagged so its code
            // can be stored with an E prefix.
            if (clsRetorno != null && enumTipoOperacao.Equals(TipoOperacaoEnum.ConsultaSituacaoNota) && clsRetorno.cStat.Equals("999") && util.Rejeicao_999_Automatica(clsRetorno.xMotivo))
            {
                reimporta999 = true;
                clsStatusMidSefaz.IndicaRejeicao = true;
            }

            if (clsStatusMidSefaz.IndicaAprovado)
            {
                TipoOperacaoEnum enumTipoOperacaoAntigo = enumTipoOperacao;

                // BuscaTagEspecifica extracts the inner protocol or event XML and may change the
                // operation type through ref. A changed type also changes which rejection branch
                // below runs.
                string xmlRetornoAprovado = OperacoesProduto.BuscaTagEspecifica(ref enumTipoOperacao, xmlRetorno);

                // A situation consultation that turns out to be an authorization needs the
                // authorized XML, so xmlLote is replaced by the stored distribution XML, or by the
                // received XML when that is empty.
                if (enumTipoOperacaoAntigo == TipoOperacaoEnum.ConsultaSituacaoNota && enumTipoOperacao == TipoOperacaoEnum.Envio)
                {
                    xmlLote = OperacoesProduto.BuscaXmlDistribuicao();
                    if (xmlLote.IsNullOrEmpty())
                        xmlLote = OperacoesProduto.BuscaXmlRecebido();
                }

                // Re-parsing the inner tag replaces both clsRetorno and the status flags, so the
                // approval checked next is that of the note itself rather than of the outer
                // response.
                clsRetorno = MensagemRetorno.XmlToRetornoPadrao(xmlRetornoAprovado, ref clsStatusMidSefaz, false);

                clsNotaLoteMov.CodStatusNota = clsStatusMidSefaz.CodStatusSefaz;
                clsNotaLoteMov.DescrStatusNota = clsStatusMidSefaz.DescrStatusSefaz;

                // IdNotaLote 0 means the movement is not tied to a lot. Such calls record nothing
                // on the note here.
                if (clsNotaLoteMov.IdNotaLote != 0 && clsStatusMidSefaz.IndicaAprovado)
                {
                    OperacoesProduto.AtualizaNotaAprovada(enumTipoOperacao, clsRetorno, xmlLote, xmlRetornoAprovado, clsServico, null, xmlRetorno, enumTipoOperacaoAntigo.Equals(TipoOperacaoEnum.ConsultaSituacaoNota));
                    OperacoesProduto.SalvaMidNotaEspecifica();

                    if (clsStatusMidSefaz.IndicaEnvioEmail && !Email.IsNullOrEmpty())
                    {
                        PreparaEnvioEmail(idNota, clsNotaLoteMov, Email, clsServico);
                    }
                }
            }


            if (clsStatusMidSefaz.IndicaRejeicao)
            {
                if (enumTipoOperacao == TipoOperacaoEnum.ConsultaSituacaoNota)
                {
                    bool blnAtualizaNota = true;

                    // Status "656", or a movement with no lot, leaves the note untouched.
                    if (clsRetorno.cStat == "656")
                        blnAtualizaNota = false;

                    if (clsNotaLoteMov.IdNotaLote == 0)
                        blnAtualizaNota = false;

                    if (blnAtualizaNota)
                    {
                        string strCodStatus = OperacoesProduto.BuscaCodStatus();

                        if (!strCodStatus.IsNullOrEmpty())
                        {
                            if(strCodStatus.Length > 1 && strCodStatus[0] == 'E')
                                strCodStatus = strCodStatus.Replace("E", "");

                            // A note whose stored code is an approved status is not overwritten by
                            // this rejection. The exception is below, for notes still
                            // PROCESSO_INCOMPLETO or RECEBIDA.
                            if (MensagemRetorno.DicionarioStatusSefaz(strCodStatus))
                                blnAtualizaNota = MensagemRetorno._dicStatusSefaz[strCodStatus].IndicaAprovado ? false : true;
                        }

                        Byte lxStatusNota = OperacoesProduto.BuscaLxStatusNota();

                        // An automatic 999 is stored as "E999", which lets a later pass recognise
                        // it by its prefix.
                        if (clsRetorno.cStat.Equals("999"))
                        {
                            if (reimporta999)
                            {
                                clsRetorno.cStat = "E" + clsRetorno.cStat;
                            }
                        }

                        if (blnAtualizaNota ||
                            (lxStatusNota == System.Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value) || lxStatusNota == System.Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value)))
                        {
                            OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                            OperacoesProduto.AtualizaCodStatusDescrStatus(clsRetorno.cStat, clsRetorno.xMotivo);
                            OperacoesProduto.SalvaMidNotaEspecifica();
                        }
                    }
                }

                if (enumTipoOperacao == TipoOperacaoEnum.Inutilizacao)
                {
                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value));
                    OperacoesProduto.AtualizaCodStatusDescrStatus(clsRetorno.cStat, clsRetorno.xMotivo);
                    OperacoesProduto.SalvaMidNotaEspecifica();
                }

                if (enumTipoOperacao == TipoOperacaoEnum.Epec)
                {
                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                    OperacoesProduto.AtualizaCodStatusDescrStatus(clsRetorno.cStat, clsRetorno.xMotivo);
                    OperacoesProduto.SalvaMidNotaEspecifica();
                }

                // Correction letters keep their own status row. idNotaCC must be supplied for this
                // operation because it is cast to int.
                if (enumTipoOperacao == TipoOperacaoEnum.CorrecaoEnvioLoteXML)
                {
                    MidNotaCc clsNotaCC = new MidNotaCc
                    {
                        IdNotaCc = (int)idNotaCC,
                        LxStatusCc = Convert.ToByte(dmvLxStatusCC.REJEITADA.Value)
                    };

                    MidNotaCCRules.UpdateNotaCC(clsNotaCC, true);
                }
            }


            // Only movements tied to a lot are persisted, and their lot is closed as
            // PROCESSO_FINALIZADO whatever the outcome.
            if (clsNotaLoteMov.IdNotaLote != 0)
            {
                MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov, true);

                clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                MidNotaLoteRules.UpdateNotaLote(clsNotaLote, true);
            }


            #region Verifica se o Retorno da SEFAZ Tem a Chave Acesso
            // The access key falls back in order: the infNFe Id attribute without its "NFe"
            // prefix, the infInut Id without "ID" for invalidations, then a plain chNFe tag. Each
            // step runs only while the key is still empty, and any exception is swallowed, leaving
            // the key as it was.
            try
            {
                if (clsRetorno.chNFe.IsNullOrEmpty()) // Se não chegou a NFe verifica se temos ela no XML
                    clsRetorno.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlLote, "infNFe"), "Id").Replace("NFe", "");

            }
            catch { }

            if (enumTipoOperacao == TipoOperacaoEnum.Inutilizacao)
            {
                try
                {
                    if (clsRetorno.chNFe.IsNullOrEmpty()) // Se não chegou a NFe verifica se temos ela no XML
                        clsRetorno.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlLote, "infInut"), "Id").Replace("ID", "");

                }
                catch { }
            }

            try
            {
                if (clsRetorno.chNFe.IsNullOrEmpty()) // Se não chegou a NFe verifica se temos ela no XML
                    clsRetorno.chNFe = utiltransfomadores.GetConteudoTag(xmlLote, "chNFe");

            }
            catch { }

            #endregion

            return clsRetorno;
        }

        /// <summary>
        /// Cria um novo objeto MidNotaLote (apenas em memória no servidor SQL)
        /// </summary>
        /// <param name="idNota">Id da Nota. Campo ID_NOTA na tabela MID_NOTA_NFC ou MID_NOTA_NFE</param>
        /// <param name="idServicoDetalhe">Id do servico detalhe (TB_LX_MID_SERVICO_DETALHE.ID_SERVICO_DETALHE)</param>
        /// <param name="lxStatusLote">(new byte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value)</param>
        /// <returns></returns>
        protected MidNotaLote CriaMidNotaLote(int idNota, string dtEmissaoNF, int idServicoDetalhe, byte lxStatusLote, string xmlLote, int? idNotaLote = null)
        {
            // Every new lot carries the issuer's group, registration, product and token, dated
            // now. Nothing is written here; the caller inserts or updates it.
            MidNotaLote clsNotaLote = new MidNotaLote
            {
                IdNota = idNota,
                IdGpecon = Terceiro.IdGpecon,
                IdCadastro = Terceiro.IdCadastro,
                IdProduto = Terceiro.IdProduto,
                IdToken = Terceiro.IdToken,
                DataLote = DateTime.Now,
                XmlLote = xmlLote,
                IdServicoDetalhe = idServicoDetalhe,
                LxStatusLote = lxStatusLote
            };

            // DateTimeOffset.Parse keeps the written clock time and drops the offset. An emission
            // time written as 10:00 with offset -03:00 is stored as 10:00 with no conversion.
            if (!dtEmissaoNF.IsNullOrEmpty())
                clsNotaLote.NfEmissao = DateTimeOffset.Parse(dtEmissaoNF).DateTime;

            // A supplied id marks the object as an existing row, which is how
            // AtualizaNotaProcessoContingencia reuses a lot through UpdateNotaLote.
            if (idNotaLote != null)
            {
                clsNotaLote.IdNotaLote = (int)idNotaLote;
            }

            return clsNotaLote;
        }

        /// <summary>
        /// Método de verificação de XMl Aprovado, mas que não chegou a inserir o InfProt
        /// </summary>
        /// <param name="clsStatusMidSefaz">Classe de Status Sefaz do Retorno da Sefaz</param>
        /// <param name="xmlRetorno">XML de Retorno</param>
        /// <returns></returns>
        protected bool RefazConsultaAutorizacao(ref MidStatusSefaz clsStatusMidSefaz, string xmlRetorno)
        {
            // The parse fills the caller's status object through ref. True means the response says
            // approved but lacks an infProt block, so the authorization has to be consulted again.
            MensagemRetorno.XmlToRetornoPadrao(xmlRetorno, ref clsStatusMidSefaz, false);

            if (clsStatusMidSefaz.IndicaAprovado && utiltransfomadores.GetConteudoTag(xmlRetorno, "infProt").IsNullOrEmpty())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Método que envia a operação para a SEFAZ
        /// </summary>
        /// <param name="enumTipoOperacao">Tipo de Operação</param>
        /// <param name="xmlLote">Xml que será enviado</param>
        /// <param name="clsServico">Serviço que será utilizado para o envio</param>
        /// <param name="idNota">Id da Nota do Envio</param>
        /// <returns></returns>
        protected virtual string EnviaSEFAZ(TipoOperacaoEnum enumTipoOperacao, string xmlLote, MidServico clsServico, int idNota)
        {
            // The URL depends on the issuer's environment and the service. It is logged through
            // the mandatory log together with the full XML being sent.
            string strUrlSefaz = util.GetUrlSefaz(Terceiro.LxAmbiente, clsServico);
            Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.AbstractEnvio.EnviaSEFAZ", "URL=" + strUrlSefaz + " xml=" + xmlLote, "", OperacoesProduto.Nome_Arquivo_Log);
            string xmlRetorno = null;
            FactoryServicoGoverno factoryServicoGoverno = new FactoryServicoGoverno();
            // The compressed path is taken only for sends and contingency-lot consultations on
            // services flagged for compression. Every other combination goes through the switch.
            if (clsServico.IndicaEnvioCompactado && (enumTipoOperacao == TipoOperacaoEnum.Envio || enumTipoOperacao == TipoOperacaoEnum.ConsultaEnvioLoteContingencia))
            {
                IEnviavelCompactado implementador = factoryServicoGoverno.CriaServico<IEnviavelCompactado>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);

                xmlRetorno = implementador.EnviaCompactado(xmlLote, idNota);
            }
            else
            {
                // Created before the switch for every non-compressed operation, although only
                // sends, lot consultations and protocol consultations use it; the other cases ask
                // the factory for their own interface.
                IAutorizavel implementador = factoryServicoGoverno.CriaServico<IAutorizavel>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);

                switch (enumTipoOperacao)
                {
                    case TipoOperacaoEnum.Envio:
                        xmlRetorno = implementador.Autoriza(xmlLote, idNota);
                        break;
                    // Cadastral queries always build the service for TipoProduto.NFe, whatever the
                    // current product is.
                    case TipoOperacaoEnum.ConsultaCadastral:
                        IConsultavelCadastral implCadastral = factoryServicoGoverno.CriaServico<IConsultavelCadastral>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, TipoProduto.NFe);
                        xmlRetorno = implCadastral.ConsultaCadastro(xmlLote);
                        break;
                    case TipoOperacaoEnum.ConsultaEnvioLote:
                        xmlRetorno = implementador.ConsultaProtocolo(xmlLote,idNota);
                        break;
                    case TipoOperacaoEnum.ConsultaEnvioLoteContingencia:
                        xmlRetorno = implementador.Autoriza(xmlLote,idNota);
                        break;
                    case TipoOperacaoEnum.ConsultaProtocolo:
                        xmlRetorno = implementador.ConsultaProtocolo(xmlLote,idNota);
                        break;
                    case TipoOperacaoEnum.Cancelamento:
                        ICancelavel cancelavel = factoryServicoGoverno.CriaServico<ICancelavel>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = cancelavel.Cancela(xmlLote,idNota, sVersaoParaCancelamento);
                        break;
                    case TipoOperacaoEnum.CorrecaoEnvioLoteXML:
                        ICorrigivel corrigivel = factoryServicoGoverno.CriaServico<ICorrigivel>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = corrigivel.Corrige(xmlLote, idNota, sVersaoParaCancelamento);
                        break;
                    case TipoOperacaoEnum.ConsultaSituacaoNota:
                        // This service is created with the service's own UF (clsServico.Uf),
                        // unlike the other operations, which use the issuer's SiglaUF.
                        IConsultavel consultavel = factoryServicoGoverno.CriaServico<IConsultavel>(strUrlSefaz, clsServico, clsServico.Uf, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = consultavel.ConsultaSituacao(xmlLote, idNota);

                        #region Correção da violação do schema no protocolo gerado pelo governo. 
                        // Workaround realizado alterando o xmlRetorno antes de receber as classes de negócio do MID
                        // Correção da violação do Xsd - Morte do ID neste caso do LAT onde recebemos apenas da Bahia o ID diferente.
                        try
                        {
                            // Runs only for NFC-e responses that contain an infProt element and no
                            // "Id=" anywhere, checked case-sensitively. Any exception inside is
                            // swallowed and the response is kept unchanged.
                            if (OperacoesProduto.TipoProduto == TipoProduto.NFCe)
                            {
                                if (!xmlRetorno.IsNullOrEmpty() && xmlRetorno.Contains("<infProt"))
                                {
                                    if (xmlRetorno.LastIndexOf("Id=") == -1)
                                    {
                                        // The text from "<infProt" to "</protNFe>" is cut out, and
                                        // the value after "ID" up to ">" is taken from it.
                                        string strText = utiltransfomadores.RetornarConteudoEntre(xmlRetorno, "<infProt", "</protNFe>");

                                        string strId = utiltransfomadores.RetornarConteudoEntre(strText, "ID", ">");

                                        // Only a non-empty value whose length is not 18 triggers
                                        // the removal of ' id="' followed by that value from the
                                        // response.
                                        if (strId.Length > 0 && strId.Length != 18)
                                        {
                                            xmlRetorno = xmlRetorno.Replace(" id=\"" + strId, "");

                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        #endregion
                        break;
                    case TipoOperacaoEnum.Inutilizacao:
                        IInutilizavel inutilizavel = factoryServicoGoverno.CriaServico<IInutilizavel>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = inutilizavel.Inutiliza(xmlLote, idNota);
                        break;
                    case TipoOperacaoEnum.Epec:
                        INotificavel notificavel = factoryServicoGoverno.CriaServico<INotificavel>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = notificavel.Envia(xmlLote, idNota);
                        break;
                    case TipoOperacaoEnum.Manifestacao:
                        IManifestavel manifestavel = factoryServicoGoverno.CriaServico<IManifestavel>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = manifestavel.Manifesta(xmlLote, idNota, sVersaoParaCancelamento);
                        break;
                    case TipoOperacaoEnum.DistribuicaoDFe:
                        IDistribuicaoDFe distribuicao = factoryServicoGoverno.CriaServico<IDistribuicaoDFe>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = distribuicao.DistribuicaoDFe(xmlLote, idNota);
                        break;
                    case TipoOperacaoEnum.ConsultaCFe:
                        IConsultavelCFe consultaCFe = factoryServicoGoverno.CriaServico<IConsultavelCFe>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = consultaCFe.ConsultaCFe(xmlLote);
                        break;
                    case TipoOperacaoEnum.ConsultaDestinacao:
                        IConsultaDestinacao consultaDestinacao = factoryServicoGoverno.CriaServico<IConsultaDestinacao>(strUrlSefaz, clsServico, Terceiro.SiglaUF, Terceiro.Certificado, ConfiguracoesServico.Servidor, OperacoesProduto.TipoProduto);
                        xmlRetorno = consultaDestinacao.ConsultaDestinacao(xmlLote);
                        break;
                }
            }

            // Operation types with no case in the switch, and non-compressed sends that reach no
            // case, return null.
            return xmlRetorno;
        }

        /// <summary>
        /// True when the note has another lot, other than the given one, whose service type is the
        /// offline-contingency send.
        /// </summary>
        public bool Existe_Lote_Contingencia(int IdNota, int IdNotaLote)
        {
            using (MidNotaLoteRules rules = new MidNotaLoteRules())
            {
                List<int> enumerableID = rules.GetNotaLotes().Where(f => f.IdNota == IdNota && f.IdServicoTipo == ((int)ServicoTipo.ContigenciaOFFlineEnvio) && f.IdNotaLote != IdNotaLote).Select(f => f.IdNotaLote).ToList();

                return enumerableID != null && enumerableID.Count() > 0;
            }
        }

        /// <summary>
        /// True when the note has at most one lot row, so a note with no lots also counts as on its
        /// first lot.
        /// </summary>
        public bool Primeiro_Lote(int IdNota)
        {
            using (MidNotaLoteRules rules = new MidNotaLoteRules())
            {
                List<int> enumerableID = rules.GetNotasLoteAux().Where(f => f.IdNota == IdNota).Select(f => f.IdNotaLote).ToList();
                return (enumerableID == null || enumerableID.Count() <= 1);
            }
        }

        /// <summary>
        /// Called when a send could not be completed. It may switch the issuer's product into
        /// automatic contingency before marking the note as an incomplete process.
        /// </summary>
        protected DadosPdvDS.RetornoPadrao AtualizaNotaProcessoIncompleto(TipoOperacaoEnum enumTipoOperacao, string xmlLote, MidServico clsServico)
        {

            if (Terceiro.IndicaContingenciaAuto)
            {
                bool blnEpec = false;
                // EPEC permission, keyed by the issuer's CNPJ/CPF, is only checked when the
                // issuer's UF does not allow contingency, so blnEpec stays false otherwise.
                bool blnPermiteContigencia = util.UF_Permite_Contingencia(Terceiro.Emissor.Uf);
                using (TcsParametrosRules rules = new TcsParametrosRules())
                {
                    if (!blnPermiteContigencia)
                    {
                        blnEpec = rules.Permite_EPEC(Terceiro.Emissor.CnpjCpf);
                    }
                }
                if (blnPermiteContigencia || blnEpec)
                {
                    // The default mode is offline contingency for NFC-e and DEPC for other
                    // products. The entry time is recorded as now.
                    MidCadastroProduto clsCadastroProduto = new MidCadastroProduto
                    {
                        IdCadastroProduto = Terceiro.IdCadastroProduto,
                        LxSituacaoServico = (int)(OperacoesProduto.TipoProduto == TipoProduto.NFCe ? Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) : Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value)),
                        DataEntradaContingenciaAuto = DateTime.Now
                    };
                    // EPEC always forces DEPC, even for NFC-e.
                    if (blnEpec)
                        clsCadastroProduto.LxSituacaoServico = (int)Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value);

                    Funcoes.GravaLog(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.AbstractEnvio.AtualizaNotaProcessoIncompleto", "Coloca Produto com Contingência Automática", Terceiro.IdCadastroProduto.ToString(), OperacoesProduto.Nome_Arquivo_Log);

                    new MidCadastroProdutoRules().UpdateMidCadastroProduto(clsCadastroProduto, true);

                    // A contingency reason row is added only for offline contingency, using the
                    // incomplete-process message as the reason and marked automatic.
                    if (clsCadastroProduto.LxSituacaoServico == Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value))
                        new MidLogMotivoContingenciaRules().Add(Terceiro.IdCadastro, MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo, TipoLogMotivoContingencia.Automatico);
                }

            }


            // Runs whether or not contingency was switched on. Only sends also store the lot XML
            // as the note's distribution XML before saving.
            OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value));

            if (enumTipoOperacao == TipoOperacaoEnum.Envio)
                OperacoesProduto.AtualizaXmlDistribuicaoAutorizacao(clsServico, xmlLote);

            OperacoesProduto.SalvaMidNotaEspecifica();

            return MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto);
        }

        /// <summary>
        /// Produces a fake SEFAZ response for end-to-end tests. Only send, cancellation,
        /// invalidation and EPEC are supported; any other operation throws.
        /// </summary>
        public string GeraXmlRetornoDefault(TipoOperacaoEnum tipoOperacao, string codigoStatus, bool isHomol, int idUF = 0, string chNFe = null)
        {
            switch (tipoOperacao)
            {
                case TipoOperacaoEnum.Envio:
                    return GeraXmlRetornoDefaultAutorizacao(codigoStatus, isHomol, idUF, chNFe);
                case TipoOperacaoEnum.Cancelamento:
                    return GeraXmlRetornoDefaultCancelamento(codigoStatus, isHomol, idUF);
                case TipoOperacaoEnum.Inutilizacao:
                    return GeraXmlRetornoDefaultInutilização(codigoStatus, isHomol, idUF);
                case TipoOperacaoEnum.Epec:
                    return GeraXmlRetornoDefaultEPEC(codigoStatus, isHomol, chNFe);
                default:
                    throw new Exception("Tipo de operação não está disponível para realizar o teste fim a fim.");
            }
        }

        /// <summary>
        /// Builds the fake authorization response. tpAmb is 2 when isHomol is true and 1 otherwise,
        /// and cUF is the given idUF.
        /// </summary>
        private string GeraXmlRetornoDefaultAutorizacao(string codigoStatus, bool isHomol, int idUF, string chNFe)
        {
            StringBuilder stringBuilderXml = new StringBuilder();

            // "106" short-circuits to a fixed receipt-query request and ignores every other
            // argument. It is the only code accepted here without going through
            // GeraMensagemDoCodigo.
            if (codigoStatus == "106")
            {
                stringBuilderXml.Append("<consReciNFe versao=\"3.10\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><tpAmb>2</tpAmb><nRec>431065030191333</nRec></consReciNFe>");
                return stringBuilderXml.ToString();
            }

            stringBuilderXml.Append("<retEnviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"3.10\">");
            stringBuilderXml.Append(string.Format("<tpAmb>{0}</tpAmb>", isHomol ? 2 : 1));
            stringBuilderXml.Append("<verAplic>Teste Fim a Fim</verAplic>");

            if(codigoStatus == "301")
            {
                Random random = new Random();
                // The receipt number is random and padded to 15 digits: Next returning 1234 gives
                // "000000000001234". The upper bound is exclusive, so at most eight significant
                // digits appear.
                stringBuilderXml.Append("<nRec>" + random.Next(0, 99999999).ToString().PadLeft(15, '0') + "</nRec>");
            }

            stringBuilderXml.Append(string.Format("<cStat>{0}</cStat>", codigoStatus));
            // Codes outside the six handled by GeraMensagemDoCodigo throw here, before the XML is
            // complete.
            stringBuilderXml.Append(string.Format("<xMotivo>{0}</xMotivo>", GeraMensagemDoCodigo(codigoStatus)));
            stringBuilderXml.Append(string.Format("<cUF>{0}</cUF>", idUF));
            stringBuilderXml.Append(string.Format("<dhRecbto>{0}</dhRecbto>", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")));
            // "301" gets a full protNFe carrying the given chNFe and fixed protocol values. Every
            // other code gets an empty infRec with tMed 1.
            if(codigoStatus == "301")
            {
                stringBuilderXml.Append("<protNFe versao=\"3.10\"><infProt><tpAmb>1</tpAmb><verAplic>3.10</verAplic><chNFe>"+ chNFe+ "</chNFe><dhRecbto>2016-03-15T16:24:20-04:00</dhRecbto><digVal>f+ifIJRRftFEKvuDU4YJpW1Z1EU=</digVal><cStat>301</cStat><xMotivo>Uso Denegado: Irregularidade fiscal do emitente</xMotivo></infProt></protNFe>");
            }
            else
            {
                stringBuilderXml.Append("<infRec><nRec></nRec><tMed>1</tMed></infRec>");
            }

            stringBuilderXml.Append("</retEnviNFe>");

            return stringBuilderXml.ToString();
        }

        /// <summary>
        /// Builds the fake EPEC event response. The outer lot status is fixed, and codigoStatus
        /// only reaches the inner retEvento.
        /// </summary>
        private string GeraXmlRetornoDefaultEPEC(string codigoStatus, bool isHomol, string chNFe)
        {
            StringBuilder stringBuilderXml = new StringBuilder();

            stringBuilderXml.Append(
                "<retEnvEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.00\">" +
                "<idLote>000000006747213</idLote>");

            stringBuilderXml.Append(string.Format("<tpAmb>{0}</tpAmb>", isHomol ? 2 : 1));

            stringBuilderXml.Append(
                "<verAplic>Teste Fim a Fim</verAplic>" +
                "<cOrgao>91</cOrgao>" +
                "<cStat>128</cStat>" + // lote processado
                "<xMotivo>Lote de evento processado</xMotivo>" +
                "<retEvento versao=\"1.00\">" +
                "<infEvento Id=\"ID891150002071933\">");

            stringBuilderXml.Append(string.Format("<tpAmb>{0}</tpAmb>", isHomol ? 2 : 1));

            stringBuilderXml.Append(
                "<verAplic>Teste Fim a Fim</verAplic>" +
                "<cOrgao>91</cOrgao>");
            stringBuilderXml.Append(string.Format("<cStat>{0}</cStat>", codigoStatus));
            stringBuilderXml.Append(string.Format("<xMotivo>{0}</xMotivo>", GeraMensagemDoCodigo(codigoStatus)));
            // The chNFe element is always written empty; the chNFe argument is not used in this
            // response.
            stringBuilderXml.Append(string.Format("<chNFe>{0}</chNFe>", ""));

            stringBuilderXml.Append(
                "<tpEvento>110140</tpEvento>" +
                "<nSeqEvento>1</nSeqEvento>");

            stringBuilderXml.Append(string.Format("<dhRegEvento>{0}</dhRegEvento>", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")));

            stringBuilderXml.Append(
                "<nProt>891150002071933</nProt>" +
                "</infEvento>" +
                "</retEvento>" +
                "</retEnvEvento>");

            return stringBuilderXml.ToString();
        }

        /// <summary>
        /// Builds the fake cancellation response: a bare retEnvEvento with cOrgao set to idUF and
        /// no retEvento inside.
        /// </summary>
        private string GeraXmlRetornoDefaultCancelamento(string codigoStatus, bool isHomol, int idUF)
        {
            StringBuilder stringBuilderXml = new StringBuilder();

            stringBuilderXml.Append("<retEnvEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.00\">");
            stringBuilderXml.Append(string.Format("<tpAmb>{0}</tpAmb>", isHomol ? 2 : 1));
            stringBuilderXml.Append("<verAplic>Teste Fim a Fim</verAplic>");
            stringBuilderXml.Append(string.Format("<cOrgao>{0}</cOrgao>", idUF));
            stringBuilderXml.Append(string.Format("<cStat>{0}</cStat>", codigoStatus));
            stringBuilderXml.Append(string.Format("<xMotivo>{0}</xMotivo>", GeraMensagemDoCodigo(codigoStatus)));
            stringBuilderXml.Append("</retEnvEvento>");

            return stringBuilderXml.ToString();
        }

        /// <summary>
        /// Builds the fake invalidation response, with all fields inside infInut and the receipt
        /// time set to now with its offset.
        /// </summary>
        private string GeraXmlRetornoDefaultInutilização(string codigoStatus, bool isHomol, int idUF)
        {
            StringBuilder stringBuilderXml = new StringBuilder();

            stringBuilderXml.Append("<retInutNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"3.10\">");
            stringBuilderXml.Append("<infInut>");
            stringBuilderXml.Append(string.Format("<tpAmb>{0}</tpAmb>", isHomol ? 2 : 1));
            stringBuilderXml.Append("<verAplic>Teste Fim a Fim</verAplic>");
            stringBuilderXml.Append(string.Format("<cStat>{0}</cStat>", codigoStatus));
            stringBuilderXml.Append(string.Format("<xMotivo>{0}</xMotivo>", GeraMensagemDoCodigo(codigoStatus)));
            stringBuilderXml.Append(string.Format("<cUF>{0}</cUF>", idUF));
            stringBuilderXml.Append(string.Format("<dhRecbto>{0}</dhRecbto>", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")));
            stringBuilderXml.Append("</infInut>");
            stringBuilderXml.Append("</retInutNFe>");

            return stringBuilderXml.ToString();
        }

        /// <summary>
        /// Supplies xMotivo for the fake responses. Only "108", "109", "136", "301", "464" and
        /// "999" are known; any other code throws, which aborts the whole fake response.
        /// </summary>
        private string GeraMensagemDoCodigo(string codigoStatus)
        {
            switch (codigoStatus)
            {
                case "108":
                    return "Serviço Paralisado Momentaneamente (curto prazo)";
                case "109":
                    return "Serviço Paralisado sem Previsão";
                case "136":
                    return "Evento registrado, mas nao vinculado a NF-e";
                case "301":
                    return "Uso Denegado: Irregularidade fiscal do emitente";
                case "464":
                    return "Rejeição: Código de Hash no QR-Code difere do calculado";
                case "999":
                    return "Rejeição: Erro não catalogado (informar a mensagem de erro capturado no tratamento da exceção)";
                default:
                    throw new Exception("O código status não está disponível para realizar o teste fim a fim.");
            }
        }
    }
}
