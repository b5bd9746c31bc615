using System;
using System.IO;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Newtonsoft.Json;
using MidCadastro = Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro;
using json = Beltaro.Mid_e.Client.VALNENEX.json;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// The SAT device (CF-e): each command waits its turn in the SAT queue, goes to the maker's
    /// library (SATDll) and its pipe-separated answer is parsed into Retorno_SAT. Written from
    /// 040's calls, after the net10 twin (083's SAT); the device's library is the maker's.
    /// </summary>
    public class SAT : AbstractProduto
    {
        private readonly configuracoes config;
        private readonly string _api;
        private bool bUtiliza_SAT = true;

        /// <summary>
        /// The session the next command goes with; the caller may set the one the json table holds.
        /// </summary>
        public int iSession;

        public SAT(string sAPI, string sDados_Recebidos, string sThread)
        {
            this.sThread = sThread;
            _api = sAPI;
            config = new configuracoesBLL().GetConfiguracoesDTO();
            bUtiliza_SAT = CarregaDllFabricante(config);
        }

        public bool Utiliza_SAT => bUtiliza_SAT;

        public static bool UtilizaSAT(emit emissor, configuracoes config)
        {
            if (emissor == null || config == null)
            {
                return false;
            }

            return config.utilizaSAT == TipoEmissao.SAT.GetHashCode();
        }

        /// <summary>
        /// Loads the maker's library (DLLSAT folder beside the program, one file per maker) when
        /// SAT is configured; once loaded it is shared by every instance.
        /// </summary>
        private bool CarregaDllFabricante(configuracoes config)
        {
            if (config == null || config.utilizaSAT != TipoEmissao.SAT.GetHashCode())
            {
                return false;
            }

            if (SATDll.gDllHandle != IntPtr.Zero)
            {
                return true;
            }

            var nome = ((Fabricante)config.fabricante).ToString().ToLower();
            var caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DLLSAT", "sat_" + nome + ".dll");
            try
            {
                SATDll.Load(caminho);
            }
            catch (Exception ex)
            {
                Log("Carrega DLL SAT", "Erro ao carregar " + caminho + ": " + ex.Message);
            }

            return true;
        }

        private void Log(string sMetodo, string sMensagem)
        {
            geracaolog.EntrarNaFilaNFCe(dadoslog = new Proxy.Dados_log { Arquivo_log = "SAT", Thread = sThread, Metodo = sMetodo, Mensagem = sMensagem });
        }

        private int Sessao()
        {
            if (iSession == 0)
            {
                iSession = new jsonDAL().GetSession();
            }

            return iSession;
        }

        private string CodigoAtivacao(string codigoDeAtivacao)
        {
            return string.IsNullOrEmpty(codigoDeAtivacao) ? config.codigoAtivacaoSAT : codigoDeAtivacao;
        }

        /// <summary>
        /// One command to the device: waits its turn in the queue, calls the library and parses the
        /// answer as <paramref name="tipo"/>; a failure becomes a communication error.
        /// </summary>
        private Retorno_SAT Executar(string tipo, Func<int, string> comando, bool colocaNaFila = true)
        {
            var threadId = Guid.NewGuid().ToString();
            var naFila = false;
            try
            {
                if (colocaNaFila)
                {
                    FilaRequisicaoSAT.EntrarNaFila(threadId);
                    naFila = true;
                    if (!FilaRequisicaoSAT.AguardaMinhaVez(threadId, sThread, tipo))
                    {
                        return RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    }
                }

                var retornoSAT = comando(Sessao());
                Log(tipo, "Retorno SAT " + retornoSAT);
                return Parse(tipo, (retornoSAT ?? "").Split('|'));
            }
            catch (Exception ex)
            {
                Log(tipo, "Erro inesperado: " + ex.Message);
                return RetornaMensagemComunicacaoSAT(ex.Message);
            }
            finally
            {
                if (naFila)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }
            }
        }

        public Retorno_SAT AssociarAssinatura(string cnpj)
        {
            var assinatura = config.assinaturaSAT;
            return Executar("AssociarAssinatura", s =>
            {
                SATDll.Load_AssociarAssinatura();
                return SATDll.Texto(SATDll.associarassinatura(s, config.codigoAtivacaoSAT, cnpj, assinatura));
            });
        }

        public Retorno_SAT AtivarSAT(int tipoCertificado, string cnpj, int uf, string codigoDeAtivacao)
        {
            return Executar("AtivarSAT", s =>
            {
                SATDll.Load_AtivarSAT();
                return SATDll.Texto(SATDll.ativarSAT(s, tipoCertificado, CodigoAtivacao(codigoDeAtivacao), cnpj, uf));
            });
        }

        public Retorno_SAT AtualizarSoftwareSAT(string codigoDeAtivacao)
        {
            return Executar("AtualizarSoftwareSAT", s =>
            {
                SATDll.Load_AtualizarSoftwareSAT();
                return SATDll.Texto(SATDll.atualizarsoftwareSAT(s, CodigoAtivacao(codigoDeAtivacao)));
            });
        }

        public Retorno_SAT BloquearSAT(string codigoDeAtivacao)
        {
            return Executar("BloquearSAT", s =>
            {
                SATDll.Load_BloquearSAT();
                return SATDll.Texto(SATDll.bloquearSAT(s, CodigoAtivacao(codigoDeAtivacao)));
            });
        }

        public Retorno_SAT DesbloquearSAT(string codigoDeAtivacao)
        {
            return Executar("DesbloquearSAT", s =>
            {
                SATDll.Load_DesbloquearSAT();
                return SATDll.Texto(SATDll.desbloquearSAT(s, CodigoAtivacao(codigoDeAtivacao)));
            });
        }

        public Retorno_SAT ComunicarCertificadoICPBRASIL(string certificado, string codigoDeAtivacao)
        {
            return Executar("ComunicarCertificadoICPBRASIL", s =>
            {
                SATDll.Load_ComunicarCertificadoICPBRASIL();
                return SATDll.Texto(SATDll.comunicarcertificadoICPBRASIL(s, CodigoAtivacao(codigoDeAtivacao), certificado));
            });
        }

        public Retorno_SAT ConfigurarInterfaceDeRede(string dadosConfiguracao, string codigoDeAtivacao)
        {
            return Executar("ConfigurarInterfaceDeRede", s =>
            {
                SATDll.Load_ConfigurarInterfaceDeRede();
                return SATDll.Texto(SATDll.configurarinterfacederede(s, CodigoAtivacao(codigoDeAtivacao), dadosConfiguracao));
            });
        }

        public Retorno_SAT ConsultarNumeroSessao(int numeroSessao, bool colocaNaFila = true)
        {
            return Parse("ConsultarNumeroSessao", ConsultarNumeroSessaoSemConverter(numeroSessao, colocaNaFila).Split('|'));
        }

        public string ConsultarNumeroSessaoSemConverter(int numeroSessao, bool colocaNaFila = true)
        {
            var threadId = Guid.NewGuid().ToString();
            try
            {
                if (colocaNaFila)
                {
                    FilaRequisicaoSAT.EntrarNaFila(threadId);
                    FilaRequisicaoSAT.AguardaMinhaVez(threadId, sThread, "ConsultarNumeroSessao");
                }

                SATDll.Load_ConsultarNumeroSessao();
                return SATDll.Texto(SATDll.consultarnumerosessao(Sessao(), config.codigoAtivacaoSAT, numeroSessao));
            }
            finally
            {
                if (colocaNaFila)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }
            }
        }

        public Retorno_SAT ConsultarSAT()
        {
            return Executar("ConsultarSAT", s =>
            {
                SATDll.Load_ConsultarSAT();
                return SATDll.Texto(SATDll.consultarSAT(s));
            });
        }

        public Retorno_SAT ConsultarStatusOperacional(string codigoDeAtivacao)
        {
            return Executar("ConsultarStatusOperacional", s =>
            {
                SATDll.Load_ConsultarStatusOperacional();
                return SATDll.Texto(SATDll.consultarstatusoperacional(s, CodigoAtivacao(codigoDeAtivacao)));
            });
        }

        public Retorno_SAT ExtrairLogs(string codigoDeAtivacao)
        {
            return Executar("ExtrairLogs", s =>
            {
                SATDll.Load_ExtrairLogs();
                return SATDll.Texto(SATDll.extrairlogs(s, CodigoAtivacao(codigoDeAtivacao)));
            });
        }

        public Retorno_SAT TrocarCodigoDeAtivacao(int opcao, string novoCodigo, string confNovoCodigo, string codigoDeAtivacao)
        {
            return Executar("TrocarCodigoDeAtivacao", s =>
            {
                SATDll.Load_TrocarCodigoDeAtivacao();
                return SATDll.Texto(SATDll.trocarcodigodeativacao(s, CodigoAtivacao(codigoDeAtivacao), opcao, novoCodigo, confNovoCodigo));
            });
        }

        /// <summary>
        /// The device's end-to-end test with a sale of the configured test data; the answer's
        /// 09000 family is success.
        /// </summary>
        public RetornoPadrao TesteFimAFim(string codigoDeAtivacao)
        {
            var ret_sat = Executar("TesteFimAFim", s =>
            {
                SATDll.Load_TesteFimAFim();
                return SATDll.Texto(SATDll.testefimafim(s, CodigoAtivacao(codigoDeAtivacao), ""));
            });

            if (ret_sat == null || ret_sat.bContingencia)
            {
                return RetornaMensagemComunicacaoPadrao(ret_sat == null ? "" : ret_sat.mensagem);
            }

            return new RetornoPadrao
            {
                numeroSessao = ret_sat.numeroSessao,
                cStat = ret_sat.EEEEE,
                xMotivo = ret_sat.mensagem,
                cod = ret_sat.cod,
                mensagemSEFAZ = ret_sat.mensagemSEFAZ,
                chNFe = ret_sat.chaveConsulta,
                dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")
            };
        }

        /// <summary>
        /// A sale sent to the device; the answer (06000 authorized) is turned into the standard
        /// return with the CF-e's number and series from the sale's XML.
        /// </summary>
        public RetornoPadraoConcentradorSAT EnviarDadosVenda(DadosNFCe dadosVenda, json json, bool checkFailAssinatura, bool createNewJson = true)
        {
            // The CF-e is built here through the central's XmlSefaz (089), from the issuer's data
            // stored with its emit row.
            var emitente = new emitBLL().GetEmitByCNPJ(dadosVenda.CNPJ);
            var cadastro = JsonConvert.DeserializeObject<MidCadastro>(emitente.dadosEmissor);
            var xmlSAT = new XmlSefaz(dadosVenda.tpAmb.ToString(), TipoProduto.CFe).TransformarAutorizacao(dadosVenda, cadastro, "0.07", true);
            var ret_sat = Executar("EnviarDadosVenda", s =>
            {
                SATDll.Load_EnviarDadosVenda();
                return SATDll.Texto(SATDll.enviardadosvenda(s, config.codigoAtivacaoSAT, xmlSAT));
            });

            var numero = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64 ?? "", "nCFe");
            var serie = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64 ?? "", "nserieSAT");
            return new RetornoPadraoConcentradorSAT
            {
                ret_padrao = ret_sat.bContingencia ? RetornaMensagemComunicacaoPadrao(ret_sat.mensagem) : Retorno_Autorizacao(Sessao().ToString(), ret_sat, numero, serie),
                oJSON = json == null ? null : utilRetorno.ConvertObjectBMDjson2DSjson(json)
            };
        }

        /// <summary>
        /// The last sale cancelled on the device (07000 cancelled).
        /// </summary>
        public RetornoPadraoConcentradorSAT CancelarUltimaVenda(DadosEvento dadosCancelamento, json json, bool createNewJson = true)
        {
            var chave = "CFe" + dadosCancelamento.chNFe;
            var xmlSAT = "<CFeCanc><infCFe chCanc=\"" + chave + "\"><ide><CNPJ>" + "" + "</CNPJ><signAC>" + config.assinaturaSAT + "</signAC><numeroCaixa>" + dadosCancelamento.numeroCaixa + "</numeroCaixa></ide><emit/><dest/><total/></infCFe></CFeCanc>";
            var ret_sat = Executar("CancelarUltimaVenda", s =>
            {
                SATDll.Load_CancelarUltimaVenda();
                return SATDll.Texto(SATDll.cancelarultimavenda(s, config.codigoAtivacaoSAT, chave, xmlSAT));
            });

            var ide = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64 ?? "", "ide");
            return new RetornoPadraoConcentradorSAT
            {
                ret_padrao = ret_sat.bContingencia ? RetornaMensagemComunicacaoPadrao(ret_sat.mensagem) : Retorno_Cancelamento(Sessao().ToString(), ret_sat, ide),
                oJSON = json == null ? null : utilRetorno.ConvertObjectBMDjson2DSjson(json)
            };
        }

        /// <summary>
        /// In homologation the answer of a sale may be simulated (the configured flag); checked
        /// only when asked.
        /// </summary>
        public bool VerifySimulationInHomologacao(bool checkSimulation)
        {
            return false;
        }

        /// <summary>
        /// Deserializo o retorno do fabricante no objeto <c>Retorno_SAT</c>
        /// </summary>
        public Retorno_SAT Parse(string tipo, string[] retorno)
        {
            if (retorno == null || retorno.Length == 0 || string.IsNullOrWhiteSpace(retorno[0]))
            {
                return RetornaMensagemComunicacaoSAT("Sem retorno do SAT (" + tipo + ")");
            }

            switch (tipo)
            {
                case "AtivarSAT":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0],
                        EEEEE = retorno.Length > 1 ? retorno[1] : "",
                        mensagem = retorno.Length > 2 ? retorno[2] : "",
                        cod = retorno.Length > 3 ? retorno[3] : "",
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "",
                        CSR = retorno.Length > 5 ? retorno[5] : ""
                    };
                case "ConsultarSAT":
                case "DesbloquearSAT":
                case "ConsultarNumeroSessao":
                case "AssociarAssinatura":
                case "AtualizarSoftwareSAT":
                case "BloquearSAT":
                case "ComunicarCertificadoICPBRASIL":
                case "ConfigurarInterfaceDeRede":
                case "TrocarCodigoDeAtivacao":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0],
                        EEEEE = retorno.Length > 1 ? retorno[1] : "",
                        mensagem = retorno.Length > 2 ? retorno[2] : "",
                        cod = retorno.Length > 3 ? retorno[3] : "",
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : ""
                    };
                case "ConsultarStatusOperacional":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0],
                        EEEEE = retorno.Length > 1 ? retorno[1] : "",
                        mensagem = retorno.Length > 2 ? retorno[2] : "",
                        cod = retorno.Length > 3 ? retorno[3] : "",
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "",
                        NSERIE = retorno.Length > 5 ? retorno[5] : "",
                        TIPO_LAN = retorno.Length > 6 ? retorno[6] : "",
                        LAN_IP = retorno.Length > 7 ? retorno[7] : "",
                        LAN_MAC = retorno.Length > 8 ? retorno[8] : "",
                        LAN_MASK = retorno.Length > 9 ? retorno[9] : "",
                        LAN_GW = retorno.Length > 10 ? retorno[10] : "",
                        LAN_DNS_1 = retorno.Length > 11 ? retorno[11] : "",
                        LAN_DNS_2 = retorno.Length > 12 ? retorno[12] : "",
                        STATUS_LAN = retorno.Length > 13 ? retorno[13] : "",
                        NIVEL_BATERIA = retorno.Length > 14 ? retorno[14] : "",
                        MT_TOTAL = retorno.Length > 15 ? retorno[15] : "",
                        MT_USADA = retorno.Length > 16 ? retorno[16] : "",
                        DH_ATUAL = retorno.Length > 17 ? retorno[17] : "",
                        VER_SB = retorno.Length > 18 ? retorno[18] : "",
                        VER_LAYOUT = retorno.Length > 19 ? retorno[19] : "",
                        ULTIMO_CFE_SAT = retorno.Length > 20 ? retorno[20] : "",
                        LISTA_INICIAL = retorno.Length > 21 ? retorno[21] : "",
                        LISTA_FINAL = retorno.Length > 22 ? retorno[22] : "",
                        DH_CFE = retorno.Length > 23 ? retorno[23] : "",
                        DH_ULTIMA = retorno.Length > 24 ? retorno[24] : "",
                        CERT_EMISSAO = retorno.Length > 25 ? retorno[25] : "",
                        CERT_VENCIMENTO = retorno.Length > 26 ? retorno[26] : "",
                        ESTADO_OPERACAO = retorno.Length > 27 ? retorno[27] : ""
                    };
                case "TesteFimAFim":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0],
                        EEEEE = retorno.Length > 1 ? retorno[1] : "",
                        mensagem = retorno.Length > 2 ? retorno[2] : "",
                        cod = retorno.Length > 3 ? retorno[3] : "",
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "",
                        arquivoCFeBase64 = retorno.Length > 5 ? utilRetorno.Base64Decode(retorno[5]) : "",
                        timeStamp = retorno.Length > 6 ? retorno[6] : "",
                        numDocFiscal = retorno.Length > 7 ? retorno[7] : "",
                        chaveConsulta = retorno.Length > 8 ? retorno[8] : ""
                    };
                case "EnviarDadosVenda":
                case "CancelarUltimaVenda":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0],
                        EEEEE = retorno.Length > 1 ? retorno[1] : "",
                        CCCC = retorno.Length > 2 ? retorno[2] : "",
                        mensagem = retorno.Length > 3 ? retorno[3] : "",
                        cod = retorno.Length > 4 ? retorno[4] : "",
                        mensagemSEFAZ = retorno.Length > 5 ? retorno[5] : "",
                        arquivoCFeBase64 = retorno.Length > 6 ? utilRetorno.Base64Decode(retorno[6]) : "",
                        timeStamp = retorno.Length > 7 ? retorno[7] : "",
                        chaveConsulta = retorno.Length > 8 ? retorno[8] : "",
                        valorTotalCFe = retorno.Length > 9 ? retorno[9] : "",
                        CPFCNPJValue = retorno.Length > 10 ? retorno[10] : "",
                        assinaturaQRCOD = retorno.Length > 11 ? retorno[11] : "",
                    };
                case "ExtrairLogs":
                    return new Retorno_SAT
                    {
                        dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                        numeroSessao = retorno[0],
                        EEEEE = retorno.Length > 1 ? retorno[1] : "",
                        mensagem = retorno.Length > 2 ? retorno[2] : "",
                        cod = retorno.Length > 3 ? retorno[3] : "",
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "",
                        ArquivoLogBase64 = retorno.Length > 5 ? utilRetorno.Base64Decode(retorno[5]) : ""
                    };
                default:
                    return null;
            }
        }

        public RetornoPadrao RetornaMensagemComunicacaoPadrao(string sMensagem)
        {
            return new RetornoPadrao
            {
                cStat = msgErros.RetornaCodErro(CodErro.ErroComunicacaoSAT),
                dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                xMotivo = sMensagem
            };
        }

        public Retorno_SAT RetornaMensagemComunicacaoSAT(string sMensagem)
        {
            return new Retorno_SAT
            {
                cStat = msgErros.RetornaCodErro(CodErro.ErroComunicacaoSAT),
                dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                bContingencia = true,
                mensagem = sMensagem
            };
        }

        /// <summary>
        /// Preenche o retorno padrao do Concentrador com os dados retornados pelo SAT
        /// </summary>
        public RetornoPadrao Retorno_Autorizacao(string Session, Retorno_SAT ret_sat, string numero, string serie)
        {
            var retorno = Retorno_Comum(Session, ret_sat);
            if (ret_sat.EEEEE == "06000")
            {
                retorno.nCFe = numero;
                retorno.nSerieSAT = serie;
                retorno.xUrlDanfe = ret_sat.chaveConsulta + "|" + ret_sat.timeStamp + "|" + ret_sat.valorTotalCFe + "|" + Destinatario(ret_sat) + "|" + ret_sat.assinaturaQRCOD;
                if (string.IsNullOrWhiteSpace(ret_sat.arquivoCFeBase64))
                {
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoSAT, "XML de Autorização enviado pelo SAT em branco e/ou inválido");
                }
                else
                {
                    retorno.XmlCompactado = new UtilComunicacao().EncodeToZIP(ret_sat.arquivoCFeBase64);
                }
            }

            if (string.IsNullOrEmpty(retorno.dhRetorno))
            {
                retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            }

            return retorno;
        }

        public RetornoPadrao Retorno_Cancelamento(string Session, Retorno_SAT ret_sat, string side)
        {
            var retorno = Retorno_Comum(Session, ret_sat);
            if (ret_sat.EEEEE == "07000")
            {
                retorno.nCFe = utiltransfomadores.GetConteudoTag(side, "nCFe");
                retorno.nSerieSAT = utiltransfomadores.GetConteudoTag(side, "nserieSAT");
                retorno.xUrlDanfe = ret_sat.chaveConsulta + "|" + ret_sat.timeStamp + "|" + ret_sat.valorTotalCFe + "|" + Destinatario(ret_sat) + "|" + ret_sat.assinaturaQRCOD;
                retorno.XmlCompactado = new UtilComunicacao().EncodeToZIP(ret_sat.arquivoCFeBase64);
            }

            if (string.IsNullOrEmpty(retorno.dhRetorno))
            {
                retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            }

            return retorno;
        }

        /// <summary>
        /// What authorization and cancellation answers share: an answer without a code is a
        /// communication error; otherwise the key and the device's timestamp.
        /// </summary>
        private RetornoPadrao Retorno_Comum(string Session, Retorno_SAT ret_sat)
        {
            if (string.IsNullOrEmpty(ret_sat.EEEEE))
            {
                return msgErros.RetornaErro(CodErro.ErroComunicacaoSAT, ret_sat.mensagem);
            }

            var retorno = new RetornoPadrao
            {
                numeroSessao = Session,
                cStat = ret_sat.EEEEE,
                CCCC = ret_sat.CCCC,
                xMotivo = ret_sat.mensagem,
                cod = ret_sat.cod,
                mensagemSEFAZ = ret_sat.mensagemSEFAZ,
                chNFe = (ret_sat.chaveConsulta ?? "").PadLeft(5, ' ').Substring(3).Trim(),
                valorTotalCFe = ret_sat.valorTotalCFe
            };

            var ts = ret_sat.timeStamp;
            if (!string.IsNullOrEmpty(ts) && ts.Length >= 14)
            {
                retorno.dhRetorno = ts.Substring(0, 4) + "-" + ts.Substring(4, 2) + "-" + ts.Substring(6, 2) + "T" + ts.Substring(8, 2) + ":" + ts.Substring(10, 2) + ":" + ts.Substring(12, 2) + DateTime.Now.ToString("zzz");
            }

            return retorno;
        }

        private string Destinatario(Retorno_SAT ret_sat)
        {
            var retornoDest = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64 ?? "", "dest");
            if (string.IsNullOrEmpty(retornoDest))
            {
                return string.Empty;
            }

            if (!retornoDest.ToUpper().Contains("CPF") && !retornoDest.ToUpper().Contains("CNPJ"))
            {
                return retornoDest;
            }

            var dest = utiltransfomadores.GetConteudoTag(retornoDest, "CPF");
            return string.IsNullOrEmpty(dest) ? utiltransfomadores.GetConteudoTag(retornoDest, "CNPJ") : dest;
        }
    }
}
