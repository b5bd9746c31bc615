/*
 * Exposes operations for the NFC-e product: finding the last used document number, checking
 * certificate validity, storing distribution XML and starting number voiding. Each public method
 * overwrites shared instance state such as retorno, dadosAutorizacao, emitente, emissor and
 * comunicacao, so one instance should not serve overlapping calls. The methods that take a CNPJ or
 * query data first run ValidateDataBeforeSending or ValidateGuardaXml and reject an inactive
 * emitter before reaching the database or the remote web API. Remote calls go through a
 * Comunicacao built from _dadosAutorizacao after RetornaDadosComunicacao has filled it.
 */
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.Tools;
using Polly;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

using System.Threading.Tasks;
using System.Xml;
using TaskEx = System.Threading.Tasks.Task;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        #region CTOR, FIELDS, PROPERTIES
        private readonly int iCodigo_Servidor = -1;
        /// <summary>
        /// Product id used both to filter stored authorizations and incomplete processes and to tag
        /// _dadosAutorizacao before remote calls.
        /// </summary>
        private readonly int idProdutoC = Produto.NFCe.GetHashCode();
        /// <summary>
        /// Set once at construction, so the processing times logged through
        /// TempoRetornoProcessamento are measured from object creation, not from the start of each
        /// call.
        /// </summary>
        private DateTime dtInicio_Autorizacao = DateTime.Now;
        private static readonly byte[] danfeNull = new byte [0];
        private static readonly object oLock = new object();
        private static int iTeste_MC020 = 0;

        /// <summary>
        /// With a null httpClientEvo the null-conditional leaves _cacheInMemory null instead of
        /// throwing.
        /// </summary>
        public NFCe(ClientCoreDBContext db, string ipAdress, ILoggerAdapter logger, IHttpClientEvo httpClientEvo, DanfeGenerator.Interfaces.IDanfeFactory danfeGeneratorFactory = null) : base(db, logger, danfeGeneratorFactory)
        {
            _httpClientEvo = httpClientEvo;
            _cacheInMemory = _httpClientEvo?.GetCacheInMemory();
            SetNFCe(ipAdress, logger);
        }
        /// <summary>
        /// Same setup as the other constructor, but SetNFCe receives String.Empty as the IP
        /// address.
        /// </summary>
        public NFCe(ClientCoreDBContext db, ILoggerAdapter logger, IHttpClientEvo httpClientEvo, DanfeGenerator.Interfaces.IDanfeFactory danfeGeneratorFactory = null) : base(db, logger, danfeGeneratorFactory)
        {
            _httpClientEvo = httpClientEvo;
            _cacheInMemory = _httpClientEvo?.GetCacheInMemory();

            SetNFCe(String.Empty, logger);
        }

        #endregion


        #region Métodos Publicos

        /// <summary>
        /// Returns the higher of the largest local number and the number the remote API reports.
        /// For example, authorized 10 and 12 plus incomplete 15 give 15 locally; a remote 14 keeps
        /// 15, while a remote 20 replaces it.
        /// </summary>
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            // Measures this call only, unlike dtInicio_Autorizacao, and feeds TimeProcessing at
            // the end.
            var clock = new System.Diagnostics.Stopwatch();
            clock.Start();

            _logger.LogAsInformation($"CNPJ={CNPJ} Serie={serie.ToString()}");
            DadosConsulta dadosConsulta = new DadosConsulta() { CNPJ = CNPJ };
            dadosAutorizacao = new DadosAutorizacao();

            retorno = ValidateDataBeforeSending(dadosConsulta, ref dadosAutorizacao, CNPJ);
            if (retorno != null) {
                _logger.LogAsInformation("Erro de validação",retorno);
                return retorno;
            }
            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(Common.CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }

            long Id_emit = emitente.Id_emit;
            var autorizacoes = _autorizacoesBLL.GetQuery()
                                        .Where(w=> w.Id_emit == Id_emit && w.Id_produto == idProdutoC && w.serie == serie)
                                        .Select(f => long.Parse(f.numeroNota))
                                        .ToList(); 	

            // Numbers held by incomplete processes count as used, so the result never falls below
            // a number that is still in progress.
            var incompletas = _processoIncompletoBLL.GetQuery()
                                        .Where(f => f.id_emit == Id_emit && f.id_produto == idProdutoC && f.serie == serie)
                                        .Select(f => long.Parse(f.numeroNota))
                                        .ToList();

            autorizacoes.AddRange(incompletas);
            // With no rows at all FirstOrDefault yields 0, so the remote value decides.
            long consLOcal = autorizacoes
                                 .OrderByDescending(x => x)
                                 .FirstOrDefault();

            retorno = new RetornoPadrao();
            RetornoPadrao serv = new RetornoPadrao();
            _dadosAutorizacao.IdProduto = idProdutoC;
            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
            // Fills _dadosAutorizacao by reference with the connection data that ExecutaHttp
            // needs.
            comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            try
            {
                long res;
                // A non-numeric response makes TryParse leave res at 0, which never beats the
                // local value.
                long.TryParse(comunicacao.ExecutaHttp(TipoHttp.GET, "api/MIDWebApi/GetUltimaNota", "?idProduto=2&CNPJ=" + CNPJ + "&serie=" + serie, "application/json; charset=utf-8"), out res);
                if (res > consLOcal)
                    consLOcal = res;
                retorno.cStat = msgErros.RetornaCodErro(CodErro.ConsultaSucesso);
                retorno.xMotivo = msgErros.RetornaDescErro(CodErro.ConsultaSucesso);
                retorno.UltimoDocumento = consLOcal.ToString();
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, e.Message);
                // A communication failure replaces the whole result, so UltimoDocumento is not
                // returned even though the local maximum was computed.
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());

            }
            // The timing fields are added on both the success and the error path.
            retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            retorno.TimeCommunication = comunicacao.CommunicationTime;
            retorno.TimeProcessing = clock.Elapsed.Duration().ToString();
            _logger.LogAsInformation("",retorno);
            return retorno;
        }

        /// <summary>
        /// Prefers the validity date stored for the emitter and queries the remote API only when
        /// that date is missing, unparsable or too close to expiry.
        /// </summary>
        public RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta)
        {
            _logger.LogAsInformation("DadosConsulta", dadosConsulta);
            dadosAutorizacao = new DadosAutorizacao();

            retorno = ValidateDataBeforeSending(dadosConsulta, ref dadosAutorizacao, null);
            if (retorno != null)
            {
                _logger.LogAsInformation("Erro de validação", retorno);
                return retorno;
            }
            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(Common.CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }
            DateTime dtValidade = DateTime.MinValue;
            if (!ObjectExtension.IsNullOrEmpty(emissor.ValidadeCertificado))
            {
                // When parsing fails, TryParse sets dtValidade to DateTime.MinValue.
                DateTime.TryParse(emissor.ValidadeCertificado, out dtValidade);
            }
            if (!ObjectExtension.IsNullOrEmpty(dtValidade))
            {
                // A certificate that expires, say, 20 hours from now falls below Now plus one day
                // and is treated like an unknown date, so a fresh value is fetched remotely.
                if (dtValidade < DateTime.Now.AddDays(1))
                    dtValidade = DateTime.MinValue;
                else
                    retorno = new RetornoPadrao() { dhRetorno = dtValidade.ToString("yyyy-MM-ddTHH:mm:ss") };
            }
            if (ObjectExtension.IsNullOrEmpty(dtValidade))
            {
                // Rows are ordered by Indica_PDE, and their count bounds the number of remote
                // attempts.
                List<Comunicacoes> comunicacoes = _comunicacoesBLL.GetAll()
                                                        .OrderBy(f => f.Indica_PDE)
                                                        .ToList();

                // An empty list yields an error stating that no communication URL exists, with no
                // HTTP call made.
                if (ObjectExtension.IsNullOrEmpty(comunicacoes) || comunicacoes.Count == 0 || ObjectExtension.IsNullOrEmpty(comunicacoes[0]))
                    retorno = msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste);
                else
                {
                    foreach (Comunicacoes itemComunicacao in comunicacoes)
                    {
                        this.comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
                        comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                        try
                        {
                            // IgnoreNullValues leaves null properties of dadosConsulta out of the
                            // posted JSON.
                            retorno = JsonSerializer.Deserialize<RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ValidadeCertificado", JsonSerializer.Serialize(dadosConsulta, typeof(DadosConsulta), new JsonSerializerOptions() { IgnoreNullValues = true }), "application/json; charset=utf-8", 10));
                            // The first response that deserializes ends the attempts. If every
                            // attempt fails, retorno holds the error from the last one.
                            break;
                        }
                        catch (Exception e)
                        {
                            _logger.LogAsError(e, e.Message);
                            retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
                        }
                    }

                }
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Validates the submitted XML, resolves the emitter by CNPJ and zips the distribution XML
        /// into a single note for the integrator.
        /// </summary>
        public RetornoPadrao GuardaNFCe(GuardaXml guardaXml)
        {
            _logger.LogAsInformation(IP_Origem() + " GuardaXML", guardaXml);

            try
            {
                // Validation failures arrive as RetornoPadraoException, whose payload the catch
                // below returns unchanged.
                DataGuardaXml dataGuardaXml = ValidateGuardaXml(guardaXml);
                emitente = _emitBLL.GetEmitByCNPJ(dataGuardaXml.Cnpj);
                if (emitente == null)
                {
                    return msgErros.RetornaErro(Common.CodErro.EmissorNaoExiste, new string[]{""});
                }

                // The emitter's JSON settings are deserialized here so the inactive check can run.
                emissor = JsonSerializer.Deserialize<DadosEmissor>(emitente.dadosEmissor);
                if (emissor.Inativo == 1)
                {
                    retorno = msgErros.RetornaErro(Common.CodErro.DadosJsonNulo);
                    retorno.cStat = "M0002";
                    retorno.xMotivo = "O CNPJ está inativo para emissão";
                    return retorno;
                }
                List<RetornoAutorizacoes> listaNotasGuardar = new List<RetornoAutorizacoes>();

                RetornoAutorizacoes nota = new RetornoAutorizacoes
                {
                    xml_enviado = _utilRetorno.EncodeToZIP(dataGuardaXml.XmlDistribuicao)
                };

                listaNotasGuardar.Add(nota);
                // Passes true, while GuardaNFCeIntegrador below passes false for the same
                // integrator method.
                retorno = _NFCeIntegrador.GuardaNFCeIntegrador(DateTime.Now, listaNotasGuardar, true);
                // Only cStat M0075 counts as stored. A null result also fails through the
                // null-conditional.
                if (retorno?.cStat != "M0075")
                {
                    retorno = msgErros.RetornaErro(CodErro.ProcessamentoFalha, new string[] { "Não é possível guardar Xml no momento" });
                    return retorno;
                }
                // Success is reported with the standard processing-OK code, not with the
                // integrator's own result.
                retorno = msgErros.RetornaErro(CodErro.ProcessamentoOK);
                return retorno;
            }
            catch (RetornoPadraoException RetornoPadraoEx)
            {
                retorno = RetornoPadraoEx.RetornoPadrao;
                return retorno;
            }
            finally
            {
                // Logs whatever retorno holds on every exit path, including exceptions caught
                // above.
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
            }
        }

        public RetornoPadrao GuardaNFCeIntegrador(RetornoAutorizacoes nota)
        {
            // Stores one already-built note directly, skipping the validation, emitter lookup and
            // inactive check that GuardaNFCe performs.
            return _NFCeIntegrador.GuardaNFCeIntegrador(DateTime.Now, new List<RetornoAutorizacoes>() { nota }, false);
        }

        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao)
        {
            // Both the object and the XML variant pass true to their Envia_ method.
            return Envia_Inutiliza(dadosInutilizacao, true);
        }
        public RetornoPadrao InutilizaXml(DadosXml dadosXml)
        {
            return Envia_InutilizaXml(dadosXml, true);
        }
        #endregion
    }
}
