using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;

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
    }
}
