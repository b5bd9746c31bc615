using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;
using Beltaro.Tools;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// The client's own requests to the central that belong to no fiscal document (its public
    /// key, the SAT signature of an issuer, the occurrences it reports) and the settings it keeps
    /// for the POS (activation code, the cycle of the average-time thread, an issuer's contingency
    /// parameters). Written from its callers (the client's MidController and service threads),
    /// after the net10 twin (083's MID), with the members the service calls that stand here.
    /// </summary>
    public class MID
    {
        public string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());
        public string sNomeArquivoLog = "MID" + DateTime.Today.ToString("yyyyMMdd") + DateTime.Now.ToString("HH") + ".txt";

        private readonly configuracoesBLL _configuracoesBLL = new configuracoesBLL();
        private readonly emitBLL _emitBLL = new emitBLL();
        private readonly Erros msgErros = new Erros();
        private readonly Proxy.Util proxyutil = new Proxy.Util();
        private Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao();
        private Comunicacao comunicacao;
        private string sURL_Especifica = "";
        private bool bSomente_URL_Central = false;
        private readonly emissorPrincipalBLL _emissorPrincipalBLL = new emissorPrincipalBLL();
        private readonly autenticacaoBLL _autenticacaoBLL = new autenticacaoBLL();
        private readonly comunicacoesBLL _comunicacoesBLL = new comunicacoesBLL();
        private readonly DAL.fabricantes_autorizadosDAL _fabricantesAutorizadosDAL = new DAL.fabricantes_autorizadosDAL();
        private readonly UtilCommon _utilRetorno = new UtilCommon();
        private readonly jsonBLL _jsonBLL = new jsonBLL();
        private readonly autorizacoesPendentesBLL _autorizacoesPendentesBLL = new autorizacoesPendentesBLL();

        /// <summary>
        /// The SAT signature the central holds for the issuer; an inactive issuer is refused.
        /// </summary>
        public string GetAssinaturaSATC(string cnpj)
        {
            var emitBLLDTO = JsonConvert.DeserializeObject<DadosEmissor>(_emitBLL.GetEmitByCNPJ(cnpj).dadosEmissor);
            if (emitBLLDTO.Inativo == 1)
            {
                throw new ApplicationException("O CNPJ está inativo para emissão");
            }

            PreparaComunicacao();
            return comunicacao.ExecutaHttp(TipoHttp.POST, "api/midwebapi/getassinaturasat?cnpj=" + cnpj, "", "application/json; charset=utf-8");
        }

        /// <summary>
        /// The central's public key: the one kept in the settings, else asked of the central and
        /// kept (quotes removed).
        /// </summary>
        public string GetChavePublica()
        {
            var Retorno = "";
            try
            {
                var configBLLDTO = new configuracoes();
                try
                {
                    configBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
                }
                catch
                {
                }

                Retorno = configBLLDTO.ChavePublica;

                if (string.IsNullOrEmpty(Retorno))
                {
                    PreparaComunicacao();
                    Retorno = comunicacao.ExecutaHttp(TipoHttp.GET, "api/MIDWebApi/GetChavePublica", "", "application/json; charset=utf-8");

                    if (!string.IsNullOrEmpty(Retorno))
                    {
                        Log("MID.GetChavePublica", "Atualizando ChavePublica", Retorno);

                        configBLLDTO.ChavePublica = Retorno.Replace("\"", "");
                        try
                        {
                            _configuracoesBLL.UpdateConfiguracoesDTO(configBLLDTO);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log("MID.GetChavePublica", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), null);
                throw;
            }

            return (Retorno ?? "").Replace("\"", "");
        }

        /// <summary>
        /// The minutes between runs of the average-time thread, as the main issuer's data give them
        /// (kept in the settings); 0 without a main issuer.
        /// </summary>
        public int GetCicloThreadTempoMedioAutorizacao()
        {
            var minutos = 0;
            try
            {
                var configBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
                var emissorPrincipalDTO = new emissorPrincipalBLL().GetEmissorPrincipal();
                if (emissorPrincipalDTO != null && !string.IsNullOrEmpty(emissorPrincipalDTO.CNPJ))
                {
                    var dadosEmissor = JsonConvert.DeserializeObject<DadosEmissor>(_emitBLL.GetEmitByCNPJ(emissorPrincipalDTO.CNPJ).dadosEmissor);
                    configBLLDTO.Ciclo_Thread_Tempo_Medio_Autorizacao = dadosEmissor.CicloThreadTempoMedioAutorizacao;
                    _configuracoesBLL.UpdateConfiguracoesDTO(configBLLDTO);
                    minutos = dadosEmissor.CicloThreadTempoMedioAutorizacao;
                }
            }
            catch (Exception ex)
            {
                Log("MID.GetCicloThreadTempoMedioAutorizacao", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), null);
                throw;
            }

            return minutos;
        }

        public string GetCodigoAtivacao()
        {
            try
            {
                return _configuracoesBLL.GetConfiguracoesDTO().CodigoAtivacao;
            }
            catch (Exception ex)
            {
                Log("MID.GetCodigoAtivacao", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), null);
                throw;
            }
        }

        /// <summary>
        /// A product's registration by its GTIN, asked of the central (in the schema's version when
        /// given); an answer M0089 when the central cannot be asked (after 083's twin).
        /// </summary>
        public RetornoConsultaGTIN ConsultaGTIN(long GTIN, string CNPJ, string VersaoSchema)
        {
            try
            {
                var _sDados = !string.IsNullOrEmpty(VersaoSchema)
                    ? $"?GTIN={GTIN}&CNPJ={CNPJ}&VersaoSchema={VersaoSchema}"
                    : $"?GTIN={GTIN}&CNPJ={CNPJ}";
                PreparaComunicacao();
                return JsonConvert.DeserializeObject<RetornoConsultaGTIN>(comunicacao.ExecutaHttp(TipoHttp.GET, "api/MIDWebApi/ConsultaGTIN", _sDados, "application/json; charset=utf-8"));
            }
            catch (Exception exInterno)
            {
                Log("MID.ConsultaGTIN", "Mensagem=" + exInterno.Message + " Erro=" + exInterno.ToString(), null);
                return new RetornoConsultaGTIN
                {
                    cStat = "M0089",
                    xMotivo = "Problemas de comunicação: Erro interno."
                };
            }
        }

        /// <summary>
        /// The issuer's cancelled and voided notes, asked of the central; an inactive issuer is
        /// refused (after 083's twin).
        /// </summary>
        public RetornoNotasCanceladasInutilizadas ConsultaNotasInutilizadasCanceladas(DadosConsultaCanceladaInutilizada dados)
        {
            VerificaEmissorAtivo(dados.cnpj);
            PreparaComunicacao();
            return JsonConvert.DeserializeObject<RetornoNotasCanceladasInutilizadas>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaNotasInutilizadasCanceladas",
                JsonConvert.SerializeObject(dados), "application/json; charset=utf-8"));
        }

        /// <summary>
        /// The status of a range of the issuer's notes, asked of the central; an inactive issuer is
        /// refused (after 083's twin).
        /// </summary>
        public RetornoNotasRangeStatus ConsultaNotasRange(DadosConsultaRange dados)
        {
            VerificaEmissorAtivo(dados.cnpj);
            PreparaComunicacao();
            return JsonConvert.DeserializeObject<RetornoNotasRangeStatus>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaNotasRange",
                JsonConvert.SerializeObject(dados), "application/json; charset=utf-8"));
        }

        /// <summary>
        /// A new certificate for the main issuer, handed to the central; an inactive issuer is
        /// answered M0002 (after 083's twin).
        /// </summary>
        public RetornoPadrao UploadCertificadoC(UploadCertificado UploadCertificado)
        {
            Log("MID.UploadCertificadoC", "Carregando novo Certificado", null);
            RetornoPadrao proc;
            var emitBLLDTO = _emitBLL.GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);
            var dadosEmissor = JsonConvert.DeserializeObject<DadosEmissor>(emitBLLDTO.dadosEmissor);
            if (dadosEmissor.Inativo == 1)
            {
                proc = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                proc.cStat = "M0002";
                proc.xMotivo = "O CNPJ está inativo para emissão";
            }
            else
            {
                PreparaComunicacao();
                proc = JsonConvert.DeserializeObject<RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/UploadCertificado",
                    JsonConvert.SerializeObject(UploadCertificado, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8"));
            }
            return proc;
        }

        /// <summary>
        /// Schedules at the central the download of an issuer's XMLs of a period, sent to an
        /// e-mail: the request must carry the period's dates, the CNPJ, the product and the e-mail,
        /// and the issuer be active; a refusal comes back in Mensagem. A failure of the call is
        /// logged and thrown (after 083's twin).
        /// </summary>
        public DadosAgendamentoDownloadXML AgendarDownload(DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML)
        {
            Log("MID.AgendarDownload", "DadosAgendamentoDownloadXML", dadosAgendamentoDownloadXML);
            try
            {
                if (dadosAgendamentoDownloadXML == null)
                    return new DadosAgendamentoDownloadXML { Mensagem = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo };

                DateTime data;
                if (!DateTime.TryParse(dadosAgendamentoDownloadXML.DataInicial, out data))
                    return new DadosAgendamentoDownloadXML { Mensagem = "Data Inicial não informada/inválida!" };
                if (!DateTime.TryParse(dadosAgendamentoDownloadXML.DataFinal, out data))
                    return new DadosAgendamentoDownloadXML { Mensagem = "Data Final não informada/inválida!" };
                if (string.IsNullOrEmpty(dadosAgendamentoDownloadXML.CNPJ))
                    return new DadosAgendamentoDownloadXML { Mensagem = "CNPJ não informado!" };
                if (dadosAgendamentoDownloadXML.IdProduto == 0)
                    return new DadosAgendamentoDownloadXML { Mensagem = "Id do Produto não informado!" };
                if (string.IsNullOrEmpty(dadosAgendamentoDownloadXML.Email))
                    return new DadosAgendamentoDownloadXML { Mensagem = "E-mail não informado!" };

                var emitBLLDTO = JsonConvert.DeserializeObject<DadosEmissor>(_emitBLL.GetEmitByCNPJ(dadosAgendamentoDownloadXML.CNPJ).dadosEmissor);
                if (emitBLLDTO.Inativo == 1)
                    return new DadosAgendamentoDownloadXML { Mensagem = "O CNPJ está inativo para emissão" };

                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                if (comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao) != null)
                    return new DadosAgendamentoDownloadXML { Mensagem = msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste).xMotivo };

                var dadosRetorno = JsonConvert.DeserializeObject<DadosAgendamentoDownloadXML>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/AgendarDownload",
                    JsonConvert.SerializeObject(dadosAgendamentoDownloadXML, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8"));
                Log("MID.AgendarDownload", "Retorno", dadosRetorno);
                return dadosRetorno;
            }
            catch (Exception exInterno)
            {
                Log("MID.AgendarDownload", "Mensagem=" + exInterno.Message + " Erro=" + exInterno.ToString(), null);
                throw;
            }
        }

        /// <summary>
        /// Turns the SAT hosts' session persistence on or off for every authorized maker, their
        /// sessions started anew (after 083's twin).
        /// </summary>
        public void Ativa_PersistenciaSessaoTela(Models.PersistenciaSessao persistenciaSessao)
        {
            Log("MID.Ativa_PersistenciaSessaoTela", "PersistenciaSessao", persistenciaSessao);
            var dal = new DAL.fabricantes_autorizadosDAL();
            foreach (var bdFabricantesAuto in dal.GetAll().ToList())
            {
                bdFabricantesAuto.usa_persistencia_sessao = persistenciaSessao.Persistencia_Sessao;
                bdFabricantesAuto.Session = 0;
                dal.Update(bdFabricantesAuto);
            }
        }

        /// <summary>
        /// Whether the maker's SAT host keeps its session; false for a maker not authorized here
        /// (after 083's twin).
        /// </summary>
        public bool Situacao_PersistenciaSessaoTela(Models.PersistenciaSessao persistenciaSessao)
        {
            Log("MID.Situacao_PersistenciaSessaoTela", "PersistenciaSessao", persistenciaSessao);
            var dados = new DAL.fabricantes_autorizadosDAL().GetAll().Where(f => f.Id_fabricante == persistenciaSessao.Fabricante).FirstOrDefault();
            return dados != null && dados.usa_persistencia_sessao;
        }

        /// <summary>
        /// The details of an issuer's notes, asked of the central (its answer's zipped JSON): an
        /// issuer of the CNPJ's root must be stored here (the CNPJ's own, else the main issuer's
        /// data are read) and active. Any failure comes back as HasErrors with its Message (after
        /// 083's twin).
        /// </summary>
        public NotaDetalheCabecalho GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa)
        {
            var inicio = DateTime.Now;
            try
            {
                Log("MID.GetNotaDetalhes", "NotaDetalhePesquisa", notaDetalhePesquisa);
                if (string.IsNullOrEmpty(notaDetalhePesquisa.CNPJ))
                {
                    throw new ApplicationException(msgErros.RetornaDescErro(CodErro.EmissorNaoExiste).Replace("{0}", ""));
                }

                var sRaiz_CNPJ = notaDetalhePesquisa.CNPJ.PadLeft(14, '0').Substring(0, 8);
                var emitBLLDTO = _emitBLL.GetEmissores().Where(f => f.CNPJ.Contains(sRaiz_CNPJ)).FirstOrDefault();
                if (emitBLLDTO == null)
                {
                    throw new ApplicationException(msgErros.RetornaDescErro(CodErro.EmissorNaoExiste).Replace("{0}", sRaiz_CNPJ));
                }

                emitBLLDTO = _emitBLL.GetEmitByCNPJ(notaDetalhePesquisa.CNPJ) ?? _emitBLL.GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);
                var dadosEmissor = JsonConvert.DeserializeObject<DadosEmissor>(emitBLLDTO.dadosEmissor);
                if (dadosEmissor.Inativo == 1)
                {
                    throw new ApplicationException("O CNPJ está inativo para emissão");
                }

                PreparaComunicacao();
                var retornoComunicacao = JsonConvert.DeserializeObject<RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/GetNotaDetalhes",
                    JsonConvert.SerializeObject(notaDetalhePesquisa, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8"));

                if (!string.IsNullOrEmpty(retornoComunicacao.xMotivo))
                {
                    Log("MID.GetNotaDetalhes", proxyutil.TempoRetornoProcessamento(inicio) + "Falha na Solicitação", retornoComunicacao);
                    return new NotaDetalheCabecalho { HasErrors = true, Message = retornoComunicacao.xMotivo };
                }
                return JsonConvert.DeserializeObject<NotaDetalheCabecalho>(Common.Util.DecodeFromZIP(retornoComunicacao.XmlCompactado));
            }
            catch (Exception ex)
            {
                return new NotaDetalheCabecalho { HasErrors = true, Message = ex.Message };
            }
        }

        /// <summary>
        /// The ERP's test of an integration: the payload is logged and answered as integrated
        /// (after 083's twin).
        /// </summary>
        public RetornoPadrao IntegracaoSAPTeste(Classes.ListaIntegracaoSAP dados)
        {
            Log("MID.IntegracaoSAPTeste", "Dados", dados);
            return new RetornoPadrao
            {
                xMotivo = "Integração Efetuada com Sucesso"
            };
        }

        /// <summary>
        /// Hands the ERP's (SAP) address and login to the central (the address ends in '/') and
        /// turns the client's integration to SAP (TipoIntegracao 1); a failure answers Erro with
        /// the server asked (after 083's twin).
        /// </summary>
        public Configuracoes_SAP ConfigurarSAP(Configuracoes_SAP Config)
        {
            var dtbConfigurarSAP = new Configuracoes_SAP();
            var inicioProc = DateTime.Now;
            Log("MID.ConfigurarSAP", "Configuracoes_SAP", Config);
            var Servidor = "";
            try
            {
                if (!Config.Endereco.EndsWith("/"))
                {
                    Config.Endereco += "/";
                }
                PreparaComunicacao();
                dtbConfigurarSAP = JsonConvert.DeserializeObject<Configuracoes_SAP>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConfigurarSAP",
                    JsonConvert.SerializeObject(Config, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8"));
                var configuracaoBllDto = _configuracoesBLL.GetConfiguracoesDTO();
                configuracaoBllDto.TipoIntegracao = 1; //SAP
                _configuracoesBLL.UpdateConfiguracoesDTO(configuracaoBllDto);
            }
            catch (Exception ex)
            {
                dtbConfigurarSAP.Erro = "Erro ao acessar o Servidor=" + Servidor;
                Log("MID.ConfigurarSAP", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), null);
            }
            Log("MID.ConfigurarSAP", proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao == null ? null : comunicacao.Tempo_Autenticacao,
                comunicacao == null ? null : comunicacao.Tempo_Autorizacao), dtbConfigurarSAP);
            return dtbConfigurarSAP;
        }

        /// <summary>
        /// The issuer's notes not yet integrated with the ERP (waiting or in error, the note's or
        /// its cancellation's): for each, the ERP's last answer, else a message that it was not
        /// integrated yet; with the ERP's address and login. One entry per answer (after 083's
        /// twin, which added one object again and again).
        /// </summary>
        public RetornoConsultaSAP CuponsNaoIntegrados(DadosConsulta dadosConsulta)
        {
            var rz = new RetornoConsultaSAP();
            rz.ListrRtornoSap = new List<RetornoSap>();
            var inicioProc = DateTime.Now;
            Log("MID.CuponsNaoIntegrados", "dadosConsulta", dadosConsulta);
            try
            {
                var emitBLLDTO = JsonConvert.DeserializeObject<DadosEmissor>(_emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ).dadosEmissor);
                rz.EnderecoSap = emitBLLDTO.Endereco_API_SAP;
                rz.Usuario = emitBLLDTO.Usuario_API_SAP.Split('|')[0];
                rz.Senha = emitBLLDTO.Usuario_API_SAP.Split('|')[1];

                var iAguardandoSincronizacao = StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode();
                var iErro = StatusSincronizacaoSAP.Erro.GetHashCode();
                var lstNotas = new IntegracaoSAPBLL().GetIntegracaoSAP()
                    .Where(f => f.CNPJ == dadosConsulta.CNPJ && (
                                    f.StatusSincronizacaoSAP == iAguardandoSincronizacao ||
                                    f.StatusSincronizacaoSAP == iErro ||
                                    f.StatusSincronizacaoSAPEv == iAguardandoSincronizacao ||
                                    f.StatusSincronizacaoSAPEv == iErro))
                    .ToList();

                if (lstNotas.Count > 0)
                {
                    foreach (var item in lstNotas)
                    {
                        rz.ListrRtornoSap.Add(RetornoSapDaNota(item.Retorno, item.NumeroNota, "Cupom de autorização/inutilização ainda não foi integrado"));
                        if (!string.IsNullOrEmpty(item.xmlEvento))
                        {
                            rz.ListrRtornoSap.Add(RetornoSapDaNota(item.RetornoEvento, item.NumeroNota, "Cupom de cancelamento ainda não foi integrado"));
                        }
                    }
                }
                else
                {
                    rz.ListrRtornoSap.Add(new RetornoSap { Mensagem = "Não existem cupons com pendência de Integração" });
                }
            }
            catch (Exception e)
            {
                rz.ListrRtornoSap.Add(new RetornoSap { Mensagem = "Erro ao verificar status da Integração. Erro=" + e.ToString() });
                Log("MID.CuponsNaoIntegrados", "Mensagem=" + e.Message, null);
            }
            Log("MID.CuponsNaoIntegrados", proxyutil.TempoRetornoProcessamento(inicioProc), rz.ListrRtornoSap);
            return rz;
        }

        /// <summary>
        /// The ERP integration of one note (CNPJ, series, number): its stored answer and, when it
        /// was cancelled, its cancellation's; a note without integration is told so (after 083's
        /// twin).
        /// </summary>
        public RetornoConsultaSAP StatusCupom(DadosConsulta dadosConsulta)
        {
            var rz = new RetornoConsultaSAP();
            rz.ListrRtornoSap = new List<RetornoSap>();
            var inicioProc = DateTime.Now;
            Log("MID.StatusCupom", "dadosConsulta", dadosConsulta);
            try
            {
                var integracao = new IntegracaoSAPBLL().GetIntegracaoSAP().Where(f =>
                        f.CNPJ == dadosConsulta.CNPJ &&
                        f.Serie == dadosConsulta.serie &&
                        f.NumeroNota == dadosConsulta.nNF)
                    .FirstOrDefault();
                if (integracao == null)
                {
                    rz.ListrRtornoSap.Add(new RetornoSap { Mensagem = "Cupom não existe para Integração", CupomFiscal = dadosConsulta.nNF.ToString() });
                }
                else
                {
                    rz.ListrRtornoSap.Add(RetornoSapDaNota(integracao.Retorno, dadosConsulta.nNF, "Cupom de autorização/inutilização ainda não foi integrado"));
                    if (!string.IsNullOrEmpty(integracao.xmlEvento))
                    {
                        rz.ListrRtornoSap.Add(RetornoSapDaNota(integracao.RetornoEvento, dadosConsulta.nNF, "Cupom de cancelamento ainda não foi integrado"));
                    }
                }
            }
            catch (Exception e)
            {
                rz.ListrRtornoSap.Add(new RetornoSap { Mensagem = "Erro ao verificar status da Integração. Erro=" + e.ToString() });
                Log("MID.StatusCupom", "Mensagem=" + e.Message, null);
            }
            Log("MID.StatusCupom", proxyutil.TempoRetornoProcessamento(inicioProc), rz);
            return rz;
        }

        /// <summary>
        /// Integrates one NFC-e (CNPJ, series, number) with the ERP again: a note with an
        /// integration row is put back to waiting (sent again within 3 minutes); otherwise the note
        /// is consulted at the central with its XML and, when authorized, cancelled or voided, sent
        /// now through TransferDataToRepositoryResolve (its cancellation event too; an event
        /// answer 135 goes as the authorization 100 without the event's return), and the ERP's
        /// answer given back - the cancellation's when there is one (after 083's twin).
        /// </summary>
        public RetornoConsultaSAP IntegrarCupom(DadosConsulta dadosConsulta)
        {
            var rz = new RetornoConsultaSAP();
            rz.RetornoSap = new RetornoSap();
            var inicioproc = DateTime.Now;
            Log("MID.IntegrarCupom", "dadosConsulta", dadosConsulta);
            try
            {
                var operacaoOk = true;
                var integracaoSAPBLL = new IntegracaoSAPBLL();
                var utilRetorno = new UtilCommon();
                var integracao = integracaoSAPBLL.GetIntegracaoSAP().Where(f =>
                        f.CNPJ == dadosConsulta.CNPJ && f.Serie == dadosConsulta.serie && f.NumeroNota == dadosConsulta.nNF)
                    .FirstOrDefault();
                var emitBLLDTO = JsonConvert.DeserializeObject<DadosEmissor>(_emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ).dadosEmissor);
                rz.EnderecoSap = emitBLLDTO.Endereco_API_SAP;
                rz.Usuario = emitBLLDTO.Usuario_API_SAP.Split('|')[0];
                rz.Senha = emitBLLDTO.Usuario_API_SAP.Split('|')[1];

                if (integracao == null)
                {
                    dadosConsulta.DevolveXml = true;
                    dadosConsulta.GeraDanfe = false;
                    dadosConsulta.GeraDanfeHTML = false;
                    var NotaCompleta = new NFCe { sThread = sThread }.Consulta(dadosConsulta, false, true);
                    if (utilRetorno.LstCodigosIntegracaoSAPAutorizacao.Contains(NotaCompleta.cStat) ||
                        utilRetorno.LstCodigosIntegracaoSAPCancelamento.Contains(NotaCompleta.cStat) ||
                        utilRetorno.LstCodigosIntegracaoSAPInutilizacao.Contains(NotaCompleta.cStat))
                    {
                        if (NotaCompleta.cStat == "135")
                        {
                            var xml = utilRetorno.DecodeFromZIP(NotaCompleta.XmlCompactado);
                            var tagProtocolo = new MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores().GetConteudoTag(xml, "retEvento");
                            xml = xml.Replace(tagProtocolo, "");
                            NotaCompleta.XmlCompactado = utilRetorno.EncodeToZIP(xml);
                        }
                        var dataNota = new DataNota
                        {
                            bGravarNovoRegistro = true,
                            sThread = sThread,
                            sNomeArquivoLog = sNomeArquivoLog,
                            Xml = NotaCompleta.XmlCompactado,
                            TipoIntegracao = _configuracoesBLL.GetConfiguracoesDTO().TipoIntegracao,
                            Tipo_Processamento = NotaCompleta.cStat == "102"
                                ? Tipo_Processamento.Inutilizacao.GetHashCode()
                                : Tipo_Processamento.Autorizacao.GetHashCode(),
                            Endereco_API_SAP = emitBLLDTO.Endereco_API_SAP,
                            IdProduto = Produto.NFCe.GetHashCode(),
                            Cod_Status_Sefaz = NotaCompleta.cStat == "135" ? "100" : NotaCompleta.cStat
                        };
                        var transferDataToRepositoryResolve = new TransferDataToRepositoryResolve();
                        transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(dataNota);
                        if (!string.IsNullOrEmpty(NotaCompleta.XmlEventoCompactado))
                        {
                            dataNota.Xml = NotaCompleta.XmlEventoCompactado;
                            dataNota.Tipo_Processamento = Tipo_Processamento.Cancelamento.GetHashCode();
                            dataNota.Cod_Status_Sefaz = NotaCompleta.cStat;
                            transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(dataNota);
                        }
                    }
                    else
                    {
                        rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                        rz.RetornoSap.Mensagem = NotaCompleta.xMotivo;
                        operacaoOk = false;
                    }
                }
                else
                {
                    integracao.StatusSincronizacaoSAP = StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode();
                    integracao.data_fim = integracao.data_inicio;
                    if (!string.IsNullOrEmpty(integracao.xmlEvento))
                    {
                        integracao.StatusSincronizacaoSAPEv = StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode();
                    }
                    integracaoSAPBLL.Atualizar(integracao);
                    rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                    rz.RetornoSap.Mensagem = "Nova integração acontecerá em até 3 minutos";
                    operacaoOk = false;
                }

                if (operacaoOk)
                {
                    integracao = integracaoSAPBLL.GetIntegracaoSAP().Where(f =>
                            f.CNPJ == dadosConsulta.CNPJ && f.Serie == dadosConsulta.serie && f.NumeroNota == dadosConsulta.nNF)
                        .FirstOrDefault();
                    rz.RetornoSap = RetornoSapDaNota(integracao.Retorno, dadosConsulta.nNF, "Cupom de autorização/inutilização ainda não foi integrado");
                    if (!string.IsNullOrEmpty(integracao.xmlEvento))
                    {
                        rz.RetornoSap = RetornoSapDaNota(integracao.RetornoEvento, dadosConsulta.nNF, "Cupom de cancelamento ainda não foi integrado");
                    }
                }
            }
            catch (Exception e)
            {
                rz.RetornoSap.Mensagem = "Erro ao verificar status da Integração. Erro=" + e.ToString();
                Log("MID.IntegrarCupom", "Mensagem=" + e.Message, null);
            }
            Log("MID.IntegrarCupom", proxyutil.TempoRetornoProcessamento(inicioproc), rz.RetornoSap);
            return rz;
        }

        /// <summary>
        /// The notes without an answer (notaProcessoIncompleto) recorded in the period (the final
        /// day whole): each with its issuer's CNPJ, and "Conclusivo" with the answer kept on its
        /// contingency row once that row was sent, else "Pendente"; a note closed here without a
        /// row is "Conclusivo", to be consulted at the central. A bad request answers one entry
        /// with cStat XXX (after 083's twin).
        /// </summary>
        public IList<DadosConsultaProcessoIncompleto> ConsultaProcessoIncompleto(FiltroConsultaProcessoIncompleto dadosConsulta)
        {
            var inicioProc = DateTime.Now;
            IList<DadosConsultaProcessoIncompleto> retorno = new List<DadosConsultaProcessoIncompleto>();
            Log("MID.ConsultaProcessoIncompleto", "FiltroConsultaProcessoIncompleto", dadosConsulta);
            try
            {
                if (dadosConsulta == null)
                {
                    retorno.Add(new DadosConsultaProcessoIncompleto { cStat = "XXX", xMotivo = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo });
                    return retorno;
                }

                DateTime dataIni, dataFim;
                DateTime.TryParse(dadosConsulta.DataInicial, out dataIni);
                DateTime.TryParse(dadosConsulta.DataFinal, out dataFim);
                if (dataIni == DateTime.MinValue || dataFim == DateTime.MinValue)
                {
                    retorno.Add(new DadosConsultaProcessoIncompleto { cStat = "XXX", xMotivo = "Data inicial/final inválida!" });
                    return retorno;
                }
                dataFim = dataFim.Date + new TimeSpan(23, 59, 59);
                if (dataIni > dataFim)
                {
                    retorno.Add(new DadosConsultaProcessoIncompleto { cStat = "XXX", xMotivo = "Data inicial não pode ser maior que a final!" });
                    return retorno;
                }

                var emissores = _emitBLL.GetEmissores();
                var autorizacoesBLL = new autorizacoesPendentesBLL();
                int iEnviado = StatusContingencia.Enviado.GetHashCode();
                foreach (var item in new DAL.notaProcessoIncompletoDAL().GetQuery().Where(t => t.data >= dataIni && t.data <= dataFim).ToList())
                {
                    var emissor = emissores.FirstOrDefault(e => e.Id_emit == item.id_emit);
                    var processoIn = new DadosConsultaProcessoIncompleto
                    {
                        CNPJ = emissor == null ? null : emissor.CNPJ,
                        Data = item.data.ToString("yyyy-MM-dd HH:mm:ss"),
                        NrNota = item.numeroNota,
                        Serie = item.serie
                    };
                    if (item.lx_status_nota == StatusNotaProcessoIncompleto.Pendente.GetHashCode())
                    {
                        processoIn.Status = "Pendente";
                    }

                    var itemBd = autorizacoesBLL.GetQuery().Where(t => t.Id_emit == item.id_emit && t.numeroNota == item.numeroNota && t.serie == item.serie).FirstOrDefault();
                    if (itemBd != null)
                    {
                        if (itemBd.Lx_status == iEnviado)
                        {
                            processoIn.Status = "Conclusivo";
                            if (!string.IsNullOrEmpty(itemBd.retorno))
                            {
                                var retorno_dto = JsonConvert.DeserializeObject<RetornoPadrao>(itemBd.retorno);
                                processoIn.cStat = retorno_dto.cStat;
                                processoIn.xMotivo = retorno_dto.xMotivo;
                                processoIn.dhRetorno = retorno_dto.dhRetorno;
                                processoIn.nProt = retorno_dto.nProt;
                            }
                        }
                        else
                        {
                            processoIn.Status = "Pendente";
                        }
                    }
                    else if (item.lx_status_nota == StatusNotaProcessoIncompleto.Enviado.GetHashCode() || item.lx_status_nota == StatusNotaProcessoIncompleto.Cancelado.GetHashCode())
                    {
                        processoIn.Status = "Conclusivo";
                        processoIn.cStat = "XXX";
                        processoIn.xMotivo = "Nota já processada. Favor realizar uma consulta ao Central";
                    }
                    retorno.Add(processoIn);
                }
            }
            catch (Exception ex)
            {
                retorno.Add(new DadosConsultaProcessoIncompleto { cStat = "XXX", xMotivo = ex.ToString() });
                Log("MID.ConsultaProcessoIncompleto", "Mensagem=" + ex.Message, null);
            }
            Log("MID.ConsultaProcessoIncompleto", proxyutil.TempoRetornoProcessamento(inicioProc), retorno);
            return retorno;
        }

        /// <summary>
        /// The ERP's stored answer of a note (a one-item list or an object); its text as the
        /// message when it is no answer; semRetorno when none was stored.
        /// </summary>
        private RetornoSap RetornoSapDaNota(string retornoGuardado, long numeroNota, string semRetorno)
        {
            if (string.IsNullOrEmpty(retornoGuardado))
                return new RetornoSap { CupomFiscal = numeroNota.ToString(), Mensagem = semRetorno };
            try
            {
                return JsonConvert.DeserializeObject<RetornoSap>(retornoGuardado.Replace("[", "").Replace("]", ""));
            }
            catch
            {
                return new RetornoSap { CupomFiscal = numeroNota.ToString(), Mensagem = retornoGuardado };
            }
        }

        private void VerificaEmissorAtivo(string cnpj)
        {
            var emitBLLDTO = JsonConvert.DeserializeObject<DadosEmissor>(_emitBLL.GetEmitByCNPJ(cnpj).dadosEmissor);
            if (emitBLLDTO.Inativo == 1)
            {
                throw new ApplicationException("O CNPJ está inativo para emissão");
            }
        }

        /// <summary>
        /// Reports the client's occurrences to the central (at sURL when no address is stored for
        /// it); an empty answer when it cannot be reached.
        /// </summary>
        public RetornoPadrao OcorrenciasMIDeClient(Ocorrencias ocorrencias, string sURL)
        {
            var retorno = new RetornoPadrao();
            Log("MID.OcorrenciasMIDeClient", "Ocorrencias", ocorrencias);
            var inicioProc = DateTime.Now;
            try
            {
                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                var retornoErro = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

                if (retornoErro != null && !string.IsNullOrEmpty(sURL))
                {
                    sURL_Especifica = sURL;
                    bSomente_URL_Central = false;
                    retornoErro = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
                }

                if (retornoErro == null)
                {
                    retorno = JsonConvert.DeserializeObject<RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/OcorrenciasMIDeClient",
                        JsonConvert.SerializeObject(ocorrencias, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8"));
                }
            }
            catch (Exception exInterno)
            {
                Log("MID.OcorrenciasMIDeClient", "Mensagem=" + exInterno.Message + " Erro=" + exInterno.ToString(), null);
            }

            Log("MID.OcorrenciasMIDeClient", proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao == null ? null : comunicacao.Tempo_Autenticacao,
                comunicacao == null ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// The issuer's contingency parameters for the POS (whether its state uses contingency
        /// series, which, whether the buyer must be identified); an unknown issuer or an empty CNPJ
        /// answers the error in erro.
        /// </summary>
        public RetornoParametrosContingencia ParametrosContingencia(string cnpj)
        {
            var retorno = new RetornoParametrosContingencia();
            try
            {
                if (string.IsNullOrEmpty(cnpj))
                {
                    throw new Exception("CNPJ não pode ser nulo!");
                }

                var emit = _emitBLL.GetEmitByCNPJ(cnpj);
                if (emit == null)
                {
                    throw new Exception("MC003 - Emissor não está cadastrado no MID-Client. CNPJ= " + cnpj);
                }
                var dadosEmissor = JsonConvert.DeserializeObject<DadosEmissor>(emit.dadosEmissor);

                retorno.ufUtilizaSerieContingencia = dadosEmissor.UFUtilizaSerieContingencia;
                retorno.serieContingenciaPermitida = dadosEmissor.SerieContingencia;
                retorno.exigeIndentificacaoDestinatario = dadosEmissor.ExigeIdentificacaoDestinatarioContingencia;
            }
            catch (Exception ex)
            {
                Log("MID.ParametrosContingencia", "ParametrosContingencia_Erro:" + ex.Message, null);
                retorno.erro = ex.Message;
            }

            return retorno;
        }

        private void PreparaComunicacao()
        {
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;

            comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
            if (comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao) != null)
            {
                throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
            }
        }

        private void Log(string sMetodo, string sMensagem, object oObjeto)
        {
            new Geracao_Log().EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = sMetodo, Mensagem = sMensagem, oObjeto = oObjeto });
        }
    
        private DadosPdvDS.Retorno_SAT AssociarAssinaturaSAT(string cnpj, string signAC, string cnpjSoftwareHouse,
            byte idFabricante, int ambienteHomolocacao)
        {
            var dtb =
                new DadosPdvDS.Retorno_SAT
                {
                    SignAC = signAC,
                    CNPJ_Software_House = cnpjSoftwareHouse,
                    mensagem = "ASSINATURA SAT ASSOCIADA - AMBIENTE DE HOMOLOGAÇÃO"
                };

            // In the homologation environment the device is never contacted. The preset object
            // with the signature, software house CNPJ and fixed message is returned as it stands.
            if (ambienteHomolocacao == 1)
            {
                return dtb;
            }

            var sat = new SAT("AssociarAssinatura_SAT", cnpj, sThread);
            // When the device driver cannot be used, an error result is built here instead of
            // calling the device. The message names the integrator when the SAT is not in use.
            if (!(sat.Utiliza_SAT && SATDll.gDllHandle != IntPtr.Zero))
            {
                dtb = sat.RetornaMensagemComunicacaoSAT(
                    $@"Não foi possível carregar DLL do {(sat.Utiliza_SAT ? " SAT. Verifique se o Fabricante está configurado." : "Integrador")}");
            }
            else
            {
                dtb = sat.AssociarAssinatura(cnpj);
            }

            string retorno;
            // The device code is compared against the literal "13000". Only on that code are the
            // signature and software house CNPJ copied back onto the result, because the object
            // came from the device call.
            if (string.Equals(dtb.EEEEE, "13000"))
            {
                retorno =
                    $"Assinatura SAT do CNPJ {cnpj} associada ao aparelho do fabricante {((Fabricante) idFabricante).ToString()}";
                LogTwin("Retorno", retorno);

                // The device result replaced dtb, so the caller's values are set again here to
                // keep them on the successful result.
                dtb.SignAC = signAC;
                dtb.CNPJ_Software_House = cnpjSoftwareHouse;
            }
            else
            {
                retorno =
                    $@"Assinatura SAT do CNPJ {cnpj} não associada ao aparelho do fabricante {((Fabricante) idFabricante).ToString()} pelo seguinte erro: {dtb.EEEEE} - {dtb.mensagem}";
                LogTwin("Retorno", retorno);
            }

            return dtb;
        }

        private void BuscaContingenciaClient(ref IList<DadosPdvDS.DadosConsultaNF> notas, DateTime dataIni,
            DateTime dataFim, DadosPdvDS.DadosConsultaNF dadosConsulta)
        {
            // The end date is widened to 23:59:59 of its day so that records stamped during the
            // last day of the range are still matched by the inclusive upper bound.
            var horaFinalDia = new TimeSpan(23, 59, 59);
            dataFim = dataFim.Date + horaFinalDia;

            // Local offline receipts are grouped by status and series, so one series can yield
            // several groups. Each group adds its own count to the same series row below.
            var listaClientContingencia = _autorizacoesPendentesBLL.GetContingenciaNFSintetico(2,
                dadosConsulta.CNPJ,
                dadosConsulta.Serie, dataIni, dataFim,
                dadosConsulta.NfNumeroInicial, dadosConsulta.NfNumeroFinal)
                .GroupBy(t => new {t.Lx_status, t.serie}).OrderBy(g => g.Key.serie)
                .ThenBy(g => g.Key.Lx_status)
                .Select(g => new {g.Key.Lx_status, g.Key.serie, total = g.Count()})
                .ToList();
            foreach (var serie in listaClientContingencia)
            {
                var achou = false;
                // Series are matched with a linear scan and the first matching row wins. A series
                // missing from the server's answer gets a new row holding only the offline count.
                for (var c = 0; c < notas.Count; c++)
                {
                    if (serie.serie.Equals(notas[c].Serie))
                    {
                        notas[c].Contingencia += serie.total;
                        achou = true;
                        break;
                    }
                }

                if (!achou)
                {
                    // A new row takes the caller's date strings and CNPJ, and Produto is fixed to
                    // 2, matching the product code passed to GetContingenciaNFSintetico above.
                    var dtbConsultaNota = new DadosPdvDS.DadosConsultaNF
                    {
                        CNPJ = dadosConsulta.CNPJ,
                        Produto = 2,
                        DataInicial = dadosConsulta.DataInicial,
                        DataFinal = dadosConsulta.DataFinal,
                        Serie = serie.serie,
                        Contingencia = serie.total,
                        Mensagem = "Ok"
                    };
                    notas.Add(dtbConsultaNota);
                }
            }

            // This pass covers every row, including rows just added for offline-only series, so
            // their totals are computed as well.
            for (var i = 0; i < notas.Count; i++)
            {
                // TotalEmitidas is summed before Contingencia is folded into Autorizadas below, so
                // the offline count enters the total exactly once; moving this after the next
                // statement would count those receipts twice.
                notas[i].TotalEmitidas = notas[i].Autorizadas + notas[i].Canceladas + notas[i].Rejeitadas +
                                         notas[i].Denegadas + notas[i].Contingencia + notas[i].Inutilizadas +
                                         notas[i].Pendentes;
                // This must run after the TotalEmitidas sum above. Example: Autorizadas 10 and
                // Contingencia 3 give TotalEmitidas 13 (with other counters at zero), then
                // Autorizadas 13 and TotalAutorizadas 13.
                notas[i].Autorizadas +=
                    notas[i].Contingencia; //Os números enviados pelo client de contingência devem ser somados ao valor de Autorizadas para que se tenha um valor real de vendas.
                notas[i].TotalAutorizadas = notas[i].Autorizadas;
            }
        }

        private void BuscaSatClient(ref IList<DadosPdvDS.DadosConsultaFechamento> notas, DateTime dataIni,
            DateTime dataFim, DadosPdvDS.DadosConsultaFechamento dadosConsulta)
        {
            // Same end-of-day widening as in BuscaContingenciaClient. The caller parsed dates with
            // only a day part, so without it the last day would be left out.
            var horaFinalDia = new TimeSpan(23, 59, 59);
            dataFim = dataFim.Date + horaFinalDia;

            // FirstOrDefault followed by .Id_emit needs an emitter whose CNPJ equals the requested
            // one. If there is none, this throws, and ConsultaFechamento turns that into an error
            // row.
            var emiteClientSat =
                _emitBLL.GetEmissores().FirstOrDefault(f => f.CNPJ == dadosConsulta.CNPJ).Id_emit;

            // The status enums are turned into ints before the query so the Where below compares
            // plain integer columns.
            var iPendente = StatusContingencia.Pendente.GetHashCode();
            var iEnviando = StatusContingencia.Enviando.GetHashCode();
            var iPendente_Cancelamento = StatusContingencia.Pendente_Cancelamento.GetHashCode();
            var iEnviando_Cancelamento = StatusContingencia.Enviando_Cancelamento.GetHashCode();

            // Consulta na tabela de contingência do client.
            var queryClientSat = _autorizacoesPendentesBLL.QueryContingenciaOff(7);
            // Only receipts still pending or being sent, for sale or for cancellation, are
            // counted. Receipts the server already knows of are in the server's totals, and
            // counting them here would add them twice.
            queryClientSat = queryClientSat.Where(f =>
                f.Id_emit == emiteClientSat &&
                f.data >= dataIni &&
                f.data <= dataFim &&
                (f.Lx_status == iPendente || f.Lx_status == iEnviando || f.Lx_status == iPendente_Cancelamento ||
                 f.Lx_status == iEnviando_Cancelamento));

            // An empty Serie means all series. When a series is given, the filter narrows the
            // query before it runs.
            if (!string.IsNullOrEmpty(dadosConsulta.Serie))
            {
                queryClientSat = queryClientSat.Where(f => f.serie == dadosConsulta.Serie);
            }

            // The query runs once here. Both groupings below work on the same materialized list,
            // so they see a consistent snapshot.
            var notasSatClient = queryClientSat.ToList();
            // Pending and sending sales add to Autorizadas, while pending and sending
            // cancellations add to Canceladas, each per series.
            var listaClientSatAutorizadas = notasSatClient
                .Where(t => t.Lx_status == StatusContingencia.Pendente.GetHashCode() ||
                            t.Lx_status == StatusContingencia.Enviando.GetHashCode())
                .GroupBy(t => new {t.Lx_status, t.serie})
                .OrderBy(g => g.Key.serie)
                .ThenBy(g => g.Key.Lx_status)
                .Select(g => new {g.Key.Lx_status, g.Key.serie, total = g.Count()})
                .ToList();
            var listaClientSatCanceladas = notasSatClient
                .Where(t => t.Lx_status == StatusContingencia.Pendente_Cancelamento.GetHashCode() ||
                            t.Lx_status == StatusContingencia.Enviando_Cancelamento.GetHashCode())
                .GroupBy(t => new {t.Lx_status, t.serie})
                .OrderBy(g => g.Key.serie)
                .ThenBy(g => g.Key.Lx_status)
                .Select(g => new {g.Key.Lx_status, g.Key.serie, total = g.Count()})
                .ToList();

            // Groups are merged into the server rows by series. An unknown series gets its own
            // row, with the other counter set to 0.
            foreach (var serie in listaClientSatAutorizadas)
            {
                var achou = false;
                for (var c = 0; c < notas.Count; c++)
                {
                    if (serie.serie.Equals(notas[c].Serie))
                    {
                        notas[c].Autorizadas += serie.total;
                        achou = true;
                        break;
                    }
                }

                if (!achou)
                {
                    var dtbConsultaNota = new DadosPdvDS.DadosConsultaFechamento
                    {
                        CNPJ = dadosConsulta.CNPJ,
                        DataInicial = dadosConsulta.DataInicial,
                        DataFinal = dadosConsulta.DataFinal,
                        Serie = serie.serie,
                        Autorizadas = serie.total,
                        Canceladas = 0,
                        Mensagem = "Ok"
                    };

                    notas.Add(dtbConsultaNota);
                }
            }

            // Cancellations run after sales, so a series first added by the sales loop is found
            // here and updated rather than added a second time.
            foreach (var serie in listaClientSatCanceladas)
            {
                var achou = false;
                for (var c = 0; c < notas.Count; c++)
                {
                    if (serie.serie.Equals(notas[c].Serie))
                    {
                        notas[c].Canceladas += serie.total;
                        achou = true;
                        break;
                    }
                }

                if (!achou)
                {
                    var dtbConsultaNota = new DadosPdvDS.DadosConsultaFechamento
                    {
                        CNPJ = dadosConsulta.CNPJ,
                        DataInicial = dadosConsulta.DataInicial,
                        DataFinal = dadosConsulta.DataFinal,
                        Serie = serie.serie,
                        Autorizadas = 0,
                        Canceladas = serie.total,
                        Mensagem = "Ok"
                    };

                    notas.Add(dtbConsultaNota);
                }
            }
        }

        /// <summary>
        /// The SAT's last CF-e number reported to the central (after 083's twin Comunica_MIDe_Central,
        /// under the name the service's thread calls).
        /// </summary>
        public DadosPdvDS.StatusSAT Comnica_MIDe_Central()
        {
            var inicioProc = DateTime.Now;

            var statusSAT = new DadosPdvDS.StatusSAT();
            var configuracoesBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
            var emissorPrincipalDTO = _emissorPrincipalBLL.GetEmissorPrincipal();
            var emitBLLDTO =
                JsonConvert.DeserializeObject<DadosEmissor>(_emitBLL.GetEmitByCNPJ(emissorPrincipalDTO.CNPJ).dadosEmissor);

            // recupera o número do último CFe autorizado
            var erroRetorno = false;

            // With no emission type configured, the flag is set with an empty message. All later
            // steps are skipped and an empty status is returned.
            if ((!Enum.IsDefined(typeof(TipoEmissao), (int)configuracoesBLLDTO.utilizaSAT)))
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = "";
            }

            if (SAT.UtilizaSAT(_emitBLL.GetEmitByCNPJ(emissorPrincipalDTO.CNPJ), configuracoesBLLDTO) && !erroRetorno)
            {
                if (!Enum.IsDefined(typeof(Fabricante), (int)configuracoesBLLDTO.fabricante))
                {
                    erroRetorno = true;
                    statusSAT.Mensagem_Retorno = "Não existe SAT Configurado";
                }
            }

            if (!erroRetorno && emitBLLDTO.Inativo == 1)
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = "O CNPJ está inativo para emissão";
            }


            if (!erroRetorno && _comunicacoesBLL.GetAll().FirstOrDefault().IsNullOrEmpty())
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste);
            }

            // When another SAT operation is already running, this call is cancelled so the device
            // is not queried at the same time.
            if (!erroRetorno && _jsonBLL.Verifica_SAT_Processando())
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = "SAT em processamento neste momento: " +
                                             DateTime.Now.ToString("HH:mm:sszzz") + " - Operação cancelada";
            }

            SAT sat = null;
            if (!erroRetorno)
            {
                // The SAT object is created only after every configuration check has passed.
                sat = new SAT("Comnica_MIDe_Central ConsultarStatusOperacional", "", sThread);

                if (!(sat.Utiliza_SAT && SATDll.gDllHandle != IntPtr.Zero))
                {
                    erroRetorno = true;
                    LogTwin("Não foi possível carregar a DLL do Fabricante",
                        "Comunica_MIDe_Central");
                    statusSAT.Mensagem_Retorno = "Não foi possível carregar a DLL do Fabricante";
                }
            }

            if (!erroRetorno)
            {
                var retorno_SAT = sat.ConsultarStatusOperacional(configuracoesBLLDTO.codigoAtivacaoSAT);

                if (retorno_SAT.IsNullOrEmpty())
                {
                    LogTwin("Não houve retorno do SAT", "Comunica_MIDe_Central");
                }

                // A null device result also fails here, because the null-conditional operator
                // yields null, which is not equal to "10000".
                if (retorno_SAT?.EEEEE != "10000")
                {
                    erroRetorno = true;
                    statusSAT.Mensagem_Retorno = retorno_SAT?.mensagem;
                }


                long ultimo_CFe_SAT = 0;

                if (!erroRetorno)
                {
                    try
                    {
                        // The receipt number is read as six characters starting at index 31 of
                        // LISTA_INICIAL. A short or non-numeric string throws, the exception is
                        // swallowed, and the value stays 0.
                        if (!string.IsNullOrEmpty(retorno_SAT?.LISTA_INICIAL))
                        {
                            ultimo_CFe_SAT = long.Parse(retorno_SAT.LISTA_INICIAL.Substring(31, 6));
                        }
                    }
                    catch
                    {
                    }

                    // The fallback reads the same position from ULTIMO_CFE_SAT and adds one.
                    // Example: 000123 becomes 124, the next number after the last one issued.
                    if (ultimo_CFe_SAT == 0)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(retorno_SAT.ULTIMO_CFE_SAT))
                            {
                                ultimo_CFe_SAT = long.Parse(retorno_SAT.ULTIMO_CFE_SAT.Substring(31, 6));
                                ultimo_CFe_SAT++;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Zero or less means neither field gave a usable number, so nothing is sent to
                    // the central server.
                    if (ultimo_CFe_SAT <= 0)
                    {
                        erroRetorno = true;
                        statusSAT.Mensagem_Retorno = "Não foi encontrado número válido";
                    }
                }

                if (!erroRetorno)
                {
                    //-- rotina de atualização dos dados do MIDe-Central
                    var cnpjEmissor = emissorPrincipalDTO.CNPJ;
                    // In homologation the status is reported under the manufacturer's test CNPJ
                    // for the configured SAT model instead of the main emitter's CNPJ.
                    if (emitBLLDTO.Ambiente_Homologacao == 1)
                    {
                        cnpjEmissor = new modeloSATBLL().Get(configuracoesBLLDTO.modeloSAT).CNPJ_Fabricante_Homol;
                    }

                    statusSAT.Ultimo_CFe = ultimo_CFe_SAT;
                    statusSAT.Serie_SAT = retorno_SAT.NSERIE;
                    statusSAT.CNPJ_Emissor = cnpjEmissor;

                    // Loga o objeto statusSAT, antes dele ser criptografado
                    LogTwin("Status", statusSAT);

                    comunicacao = new Comunicacao(_dadosAutorizacao, sThread);

                    // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                    comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

                    // The server's answer replaces statusSAT entirely, so the fields set above are
                    // not kept unless the server sends them back.
                    statusSAT = (DadosPdvDS.StatusSAT) System.Text.Json.JsonSerializer.Deserialize(
                        comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/Atualiza_Status_CFe",
                            System.Text.Json.JsonSerializer.Serialize(statusSAT, typeof(DadosPdvDS.StatusSAT),
                                new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                            "application/json; charset=utf-8"), typeof(DadosPdvDS.StatusSAT));
                }
            }

            LogTwin(proxyutil.TempoRetornoProcessamento(inicioProc), statusSAT);

            return statusSAT;
        }

        private void LogTwin(params object[] partes)
        {
            Log("MID", string.Join(" | ", partes.Where(p => p is string)), partes.FirstOrDefault(p => !(p is string) && !(p is Exception)));
        }

        public DadosPdvDS.Retorno_SAT Ativa_PersistenciaSessao(DadosPdvDS.Configuracoes_PDV configuracoes_pdv)
        {
            LogTwin("Configuracoes_PDV", configuracoes_pdv);

            var dtbRetorno = new DadosPdvDS.Retorno_SAT();
            var iFabricante = "";

            foreach (var dto in configuracoes_pdv.Fabricantes_AutorizadosList)
            {
                // Every manufacturer id is checked against the authorized table before anything is
                // written. One unknown id rejects the whole request, and no row is changed.
                if (_fabricantesAutorizadosDAL.GetAll().Where(f => f.Id_fabricante == dto.Fabricante)
                    .FirstOrDefault().IsNullOrEmpty())
                {
                    if (!string.IsNullOrEmpty(iFabricante))
                    {
                        iFabricante += ",";
                    }

                    iFabricante += dto.Fabricante.ToString();
                }
            }

            if (!string.IsNullOrEmpty(iFabricante))
            {
                dtbRetorno.EEEEE = "08099";
                // The plural "s" is added only when more than one id was collected. Example: ids 3
                // and 7 give "Fabricantes inválidos 3,7".
                dtbRetorno.mensagem = "Fabricante" + (iFabricante.Contains(",") ? "s" : "") + " inválido" +
                                      (iFabricante.Contains(",") ? "s" : "") + " " + iFabricante;
            }
            else
            {
                foreach (var dto in configuracoes_pdv.Fabricantes_AutorizadosList)
                {
                    var bdFabricantesAuto = _fabricantesAutorizadosDAL.GetAll()
                        .Where(f => f.Id_fabricante == dto.Fabricante).FirstOrDefault();
                    // Session is reset to 0 whenever the persistence flag is written, so a session
                    // opened under the old setting is not carried over.
                    bdFabricantesAuto.usa_persistencia_sessao = dto.PersistenciaSessao;
                    bdFabricantesAuto.Session = 0;
                    _fabricantesAutorizadosDAL.Update(bdFabricantesAuto);
                }

                dtbRetorno.EEEEE = "08000";
                dtbRetorno.mensagem = "Solicitação efetuada com sucesso";
            }

            LogTwin("Retorno", dtbRetorno);

            return dtbRetorno;
        }

        public IList<DadosPdvDS.DadosConsultaFechamento> ConsultaFechamento(
            DadosPdvDS.DadosConsultaFechamento dadosConsulta)
        {
            var inicioProc = DateTime.Now;
            IList<DadosPdvDS.DadosConsultaFechamento>
                retorno = new List<DadosPdvDS.DadosConsultaFechamento>();

            LogTwin("DadosConsultaFechamento", dadosConsulta);

            try
            {
                var dataIni = DateTime.Now;
                var dataFim = DateTime.Now;
                var erro = false;

                //Valida Campos
                if (dadosConsulta.IsNullOrEmpty())
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo
                    });
                }

                if (!erro)
                {
                    try
                    {
                        dataIni = DateTime.ParseExact(dadosConsulta.DataInicial, "yyyy-MM-dd", null);
                        dataFim = DateTime.ParseExact(dadosConsulta.DataFinal, "yyyy-MM-dd", null);
                    }
                    catch (Exception)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                        {
                            Mensagem = "Data inválida e/ou formato não aceito! (yyyy-mm-dd)"
                        });
                    }
                }

                if (!erro && dataIni > dataFim)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = "Data inicial não pode ser maior que a final!"
                    });
                }

                // This difference is computed even after an earlier error, but it is used only
                // when no error has been recorded yet.
                var dias = dataFim.Subtract(dataIni);
                // The 31 day limit applies only when the two dates fall in different months. A
                // range inside a single month always passes. Example: 2024-01-01 to 2024-02-05 is
                // 35 days across two months and is rejected.
                if (!erro && dataIni.Month != dataFim.Month && dias.Days > 31)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = "Periodo máximo de 31 dias (um mês)!"
                    });
                }

                if (!erro && string.IsNullOrEmpty(dadosConsulta.CNPJ))
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = "CNPJ não informado!"
                    });
                }

                if (!erro)
                {
                    var emitBLLDTO = _emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ);

                    // An unknown CNPJ falls back to the main emitter, and only that emitter's
                    // inactive flag is checked.
                    if (emitBLLDTO.IsNullOrEmpty())
                    {
                        emitBLLDTO = _emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
                    }

                    var dadosEmissor = JsonConvert.DeserializeObject<DadosEmissor>(emitBLLDTO.dadosEmissor);

                    if (dadosEmissor.Inativo == 1)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                        {
                            Mensagem = "O CNPJ está inativo para emissão"
                        });
                    }
                }

                if (!erro) //Comunicacao Central
                {
                    comunicacao = new Comunicacao(_dadosAutorizacao, sThread);

                    // A non-null result from RetornaDadosComunicacao means the connection data
                    // could not be loaded. Null means success.
                    if (comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao) != null)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                        {
                            Mensagem = "URL de comunicação não encontrada!"
                        });
                    }
                }

                if (!erro)
                {
                    // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                    retorno =
                        (IList<DadosPdvDS.DadosConsultaFechamento>) System.Text.Json.JsonSerializer.Deserialize(
                            comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaFechamento",
                                JsonConvert.SerializeObject(dadosConsulta, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }),
                                "application/json; charset=utf-8"), typeof(IList<DadosPdvDS.DadosConsultaFechamento>));

                    // The dates passed here were parsed from the request. BuscaSatClient widens
                    // the end date to the end of that day.
                    BuscaSatClient(ref retorno, dataIni, dataFim, dadosConsulta);
                }
            }
            catch (Exception ex)
            {
                LogTwin(ex, "Erro inesperado");
                retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                {
                    Mensagem = ex.Message
                });
            }

            LogTwin(
                proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao,
                    comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);

            return retorno;
        }

        public IList<DadosPdvDS.DadosConsultaNF> ConsultaNfSintetico(DadosPdvDS.DadosConsultaNF dadosConsulta)
        {
            var inicioProc = DateTime.Now;

            LogTwin("DadosConsultaNF", dadosConsulta);

            IList<DadosPdvDS.DadosConsultaNF>
                retorno = new List<DadosPdvDS.DadosConsultaNF>();

            var erro = false;
            try
            {
                var dataIni = DateTime.Now;
                var dataFim = DateTime.Now;

                //Valida Campos
                if (dadosConsulta.IsNullOrEmpty())
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo
                    });
                }

                if (!erro)
                {
                    try
                    {
                        dataIni = DateTime.ParseExact(dadosConsulta.DataInicial, "yyyy-MM-dd", null);
                        dataFim = DateTime.ParseExact(dadosConsulta.DataFinal, "yyyy-MM-dd", null);
                    }
                    catch (Exception)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaNF
                        {
                            Mensagem = "Data inválida e/ou formato não aceito! (yyyy-mm-dd)"
                        });
                    }
                }

                if (!erro && dataIni > dataFim)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = "Data inicial não pode ser maior que a final!"
                    });
                }

                var dias = dataFim.Subtract(dataIni);
                // The same month rule as in ConsultaFechamento: a span longer than 31 days is
                // rejected only when it crosses months.
                if (!erro && dataIni.Month != dataFim.Month && dias.Days > 31)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = "Periodo máximo de 31 dias (um mês)!"
                    });
                }

                if (!erro && string.IsNullOrEmpty(dadosConsulta.CNPJ))
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = "CNPJ não informado!"
                    });
                }

                if (!erro)
                {
                    var emitBLLDTO = _emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ);

                    if (emitBLLDTO.IsNullOrEmpty())
                    {
                        emitBLLDTO = _emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
                    }

                    var dadosEmissor = JsonConvert.DeserializeObject<DadosEmissor>(emitBLLDTO.dadosEmissor);
                    // erro is overwritten here. That is fine only because this block runs when
                    // erro was still false.
                    erro = dadosEmissor.Inativo == 1;
                    if (erro)
                    {
                        retorno.Add(new DadosPdvDS.DadosConsultaNF
                        {
                            Mensagem = "O CNPJ está inativo para emissão"
                        });
                    }
                }

                if (!erro) //Comunica Central
                {
                    comunicacao = new Comunicacao(_dadosAutorizacao, sThread);

                    if (comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao) != null)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaNF
                        {
                            Mensagem = "URL de comunicação não encontrada!"
                        });
                    }
                }

                if (!erro)
                {
                    // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                    retorno =
                        (IList<DadosPdvDS.DadosConsultaNF>) System.Text.Json.JsonSerializer.Deserialize(
                            comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaNfSintetico",
                                System.Text.Json.JsonSerializer.Serialize(dadosConsulta, typeof(DadosPdvDS.DadosConsultaNF),
                                    new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                                "application/json; charset=utf-8"), typeof(IList<DadosPdvDS.DadosConsultaNF>));

                    // Offline receipts are merged after the server answer, so series seen only
                    // locally still show up in the result.
                    BuscaContingenciaClient(ref retorno, dataIni, dataFim, dadosConsulta);
                }
            }
            catch (Exception ex)
            {
                LogTwin(ex, "Erro inesperado");
                retorno.Add(new DadosPdvDS.DadosConsultaNF
                {
                    Mensagem = ex.Message
                });
            }

            LogTwin(
                proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao.IsNullOrEmpty()? null : comunicacao.Tempo_Autenticacao,
                    comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);

            return retorno;
        }

        public RetornoPadrao EnviaDadosPdv(DadosPdv dadosPdv)
        {
            var retorno = new RetornoPadrao();

            LogTwin("DadosPdv", dadosPdv);

            try
            {
                if (string.IsNullOrWhiteSpace(dadosPdv.Nome))
                {
                    throw new Exception("Nome do Pdv deve ser informado.");
                }

                if (string.IsNullOrWhiteSpace(dadosPdv.Versao))
                {
                    throw new Exception("Versão do Pdv deve ser informada.");
                }

                // IdSolucao must be at least 2. Values 0 and 1 are both rejected.
                if (dadosPdv.IdSolucao <= 1)
                {
                    throw new Exception("Identificador da Solução deve ser informada e ser maior que 1.");
                }

                // The client version is taken from the local database version, overriding anything
                // the caller sent.
                dadosPdv.VersaoClient = Proxy.Util.Versao_Aplicativo(System.Reflection.Assembly.GetEntryAssembly()?.Location ?? "");

                var autenticacaoBLLDTO = _autenticacaoBLL.GetAutenticacao();
                if (!autenticacaoBLLDTO.IsNullOrEmpty())
                {
                    dadosPdv.IdentificacaoDigital = autenticacaoBLLDTO.Identificacaodigital;
                }

                if (_comunicacoesBLL.GetAll().FirstOrDefault().IsNullOrEmpty())
                {
                    throw new ApplicationException(
                        msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                }

                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);

                // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas

                comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

                // The server's reply is not read. Success is reported whenever the POST does not
                // throw.
                comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/EnviaDadosPdv",
                    JsonConvert.SerializeObject(dadosPdv, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }),
                    "application/json; charset=utf-8");


                retorno.xMotivo = "Os dados do PDV foram enviados para o MID-e Central.";
            }
            catch (Exception ex)
            {
                LogTwin(ex, "Erro inesperado");

                retorno.xMotivo = $"Ocorreu um erro no processo: {ex.ToString()}";
            }

            return retorno;
        }

        public DadosPdvDS.Retorno_SAT GerarAssinaturaSAT()
        {
            var dadosEmissor = new DadosEmissor();
            emit emitBLLDTO = null;
            var configuracoesBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
            var emissorPrincipalDTO = _emissorPrincipalBLL.GetEmissorPrincipal();
            if (!emissorPrincipalDTO.IsNullOrEmpty())
            {
                emitBLLDTO = _emitBLL.GetEmitByCNPJ(emissorPrincipalDTO.CNPJ);
                if (!emitBLLDTO.IsNullOrEmpty())
                {
                    dadosEmissor =
                        JsonConvert.DeserializeObject<DadosEmissor>(emitBLLDTO.dadosEmissor);
                    // The signing emitter is switched to the manufacturer's homologation CNPJ only
                    // when all of these hold: Ambiente is 2, emission type is Normal, a
                    // manufacturer is set, and the test CNPJ is non-empty and differs from the
                    // main one.
                    if (dadosEmissor.Ambiente == 2)
                    {
                        if (configuracoesBLLDTO.utilizaSAT == TipoEmissao.NFCe.GetHashCode())
                        {
                            if (Enum.IsDefined(typeof(Fabricante), (int)configuracoesBLLDTO.fabricante))
                            {
                                var CNPJ_fabricante =
                                    new modeloSATBLL().Get(configuracoesBLLDTO.modeloSAT).CNPJ_Fabricante_Homol;
                                if ((CNPJ_fabricante != "") && (CNPJ_fabricante != emissorPrincipalDTO.CNPJ))
                                {
                                    emitBLLDTO = _emitBLL.GetEmitByCNPJ(CNPJ_fabricante);
                                    dadosEmissor =
                                        JsonConvert.DeserializeObject<DadosEmissor>(emitBLLDTO.dadosEmissor);
                                }
                            }
                        }
                    }
                }
            }

            // With no main emitter, dadosEmissor is still the default new object, so this check
            // depends only on that object's default Inativo.
            if (dadosEmissor.Inativo == 1)
            {
                throw new ApplicationException("O CNPJ está inativo para emissão");
            }

            // Locally stored signatures are used first, and the signature kept on the emitter
            // record comes second. The central server is asked only when both are missing.
            if (!(configuracoesBLLDTO.IsNullOrEmpty() || emitBLLDTO.IsNullOrEmpty()))
            {
                //regra local para preenchimento
                if (!(string.IsNullOrEmpty(configuracoesBLLDTO.assinaturaSAT) ||
                      string.IsNullOrEmpty(dadosEmissor.CNPJ_Software_House)))
                    return AssociarAssinaturaSAT(dadosEmissor.CnpjCpf, configuracoesBLLDTO.assinaturaSAT,
                        dadosEmissor.CNPJ_Software_House, configuracoesBLLDTO.fabricante,
                        dadosEmissor.Ambiente_Homologacao);
                //regra central para preenchimento
                if (!string.IsNullOrEmpty(dadosEmissor.CNPJ_Software_House) &&
                    !string.IsNullOrEmpty(dadosEmissor.SignAC))
                    return AssociarAssinaturaSAT(dadosEmissor.CnpjCpf, dadosEmissor.SignAC,
                        dadosEmissor.CNPJ_Software_House, configuracoesBLLDTO.fabricante,
                        dadosEmissor.Ambiente_Homologacao);
            }

            comunicacao = new Comunicacao(_dadosAutorizacao, sThread);

            var retornoComunica = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

            if (retornoComunica != null)
            {
                LogTwin("Retorno", retornoComunica);

                throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
            }

            // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
            var retornoSATC = comunicacao.ExecutaHttp(TipoHttp.GET,
                "api/MIDWebApi/GerarAssinaturaSAT", "?cnpj=" + emitBLLDTO.CNPJ + "&cnpjSoftwareHouse=" +
                                                    dadosEmissor.CNPJ_Software_House,
                "application/json; charset=utf-8");

            // An empty server answer leaves the emitter record as it is. The device association is
            // still tried with whatever signature the emitter already has.
            if (!string.IsNullOrEmpty(retornoSATC))
            {
                var dtbRetorno = JsonConvert.DeserializeObject<DadosEmissor>(retornoSATC);
                dadosEmissor.SignAC = dtbRetorno.SignAC;
                dadosEmissor.CNPJ_Software_House = dtbRetorno.CNPJ_Software_House;
                emitBLLDTO.dadosEmissor = JsonConvert.SerializeObject(dadosEmissor, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                // AssCFe is set to 1 together with the new signature, and both are saved in the
                // same UpdateEmissor call.
                emitBLLDTO.AssCFe = 1;
                _emitBLL.UpdateEmissor(emitBLLDTO);
                // acerta emit            
            }

            return AssociarAssinaturaSAT(emitBLLDTO.CNPJ, dadosEmissor.SignAC, dadosEmissor.CNPJ_Software_House,
                configuracoesBLLDTO.fabricante, dadosEmissor.Ambiente_Homologacao);
        }

        public RetornoPadrao GetStatusClient()
        {
            LogTwin("Recuperando informações de saúde do serviço", "GetStatusClient");

            var retorno = new RetornoPadrao();

            var ConfiguracoesClient = _configuracoesBLL.GetConfiguracoesDTO();
            var emissorPrincipal = _emissorPrincipalBLL.GetEmissorPrincipal();

            //Verificação se o emissor existe
            var emitBLLDTO = _emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);
            DadosEmissor dadosEmissor = null;

            if (!emitBLLDTO.IsNullOrEmpty())
            {
                dadosEmissor =
                    JsonConvert.DeserializeObject<DadosEmissor>(emitBLLDTO.dadosEmissor);
            }

            _utilRetorno.Complementa_Informacoes_Retorno(retorno, ConfiguracoesClient, dadosEmissor);

            //Preenchendo os  campos da clase RetornoPadrao 
            return retorno;
        }
}
}
