/*
 * Exposes Web API endpoints for the fiscal integrator flow. Five POST actions pass their request
 * bodies straight to one VFPe instance, which the constructor builds from BLL objects and a
 * configuration snapshot. ConsultaIntegrador checks whether any issuer uses the integrator. If one
 * does, it queries the SAT device either through GerenciadorSAT or through a SAT object, depending
 * on SAT.UtilizaSAT for the main issuer, and turns status MC042 into an error. Log entries are
 * queued to a file whose name is fixed when the controller is created.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Service;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using System;
using System.Linq;
using System.Threading;
using System.Web.Http;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.Proxy;
using ActualProxy = Beltaro.Mid_e.Client.Proxy;
using Proxy = Beltaro.Mid_e.Client.Proxy;

namespace Beltaro.Mid_e.Client.Controllers
{
    public class IntegradorController : ApiController
    {
        /// <summary>
        /// These BLL objects are created once per controller and handed to VFPe, so VFPe and
        /// ConsultaIntegrador share the same _emitBLL, _erros and _configuracoes instances.
        /// </summary>
        private readonly comunicacoesBLL _comunicacoesBLL;
        private readonly configuracoes _configuracoes;
        private readonly configuracoesBLL _configuracoesBLL;
        private readonly dadosPagamentoCartaoBLL _dadosPagamentoCartaoBLL;
        private readonly emitBLL _emitBLL;
        private readonly Erros _erros;
        private readonly jsonBLL _jsonBLL;
        private readonly requisicaoIntegradorBLL _requisicaoIntegradorBLL;
        private readonly RetornoAutorizacoesBLL _retornoAutorizacoesBLL;
        private readonly status_sefazBLL _statusSefazBLL;
        private readonly UtilTransfomadores _utilTransfomadores;
        /// <summary>
        /// Starts as an empty RetornoPadrao from the constructor; ConsultaIntegrador returns it
        /// unchanged when no issuer has Utiliza_Integrador_Sefaz equal to 1.
        /// </summary>
        private RetornoPadrao retornoPadrao;
        protected VFPe VFPe { get; set; }

        Beltaro.Mid_e.Client.Proxy.Dados_log dadoslog = new Beltaro.Mid_e.Client.Proxy.Dados_log();
        Beltaro.Mid_e.Client.Proxy.Geracao_Log geracaolog = new Beltaro.Mid_e.Client.Proxy.Geracao_Log();

        /// <summary>
        /// The name is built from the year, the zero-padded month and day, and the two-digit hour.
        /// It is evaluated once per controller instance, so every entry from that instance goes to
        /// the file named at construction.
        /// </summary>
        private string sNomeArquivoLog = "LogTela" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

        /// <summary>
        /// The hex form of the number from Seleciona_Numero_Thread is taken once per controller; it
        /// tags every log entry and is passed to both GerenciadorSAT and SAT.
        /// </summary>
        private string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

        public IntegradorController()
        {
            _erros = new Erros();
            retornoPadrao = new RetornoPadrao();

            _emitBLL = new emitBLL();

            _configuracoesBLL = new configuracoesBLL();
            // The configuration is read once here, so VFPe and the UtilizaSAT check see the values
            // as they were when the controller was built.
            _configuracoes = _configuracoesBLL.GetConfiguracoesDTO();

            _requisicaoIntegradorBLL = new requisicaoIntegradorBLL();
            _dadosPagamentoCartaoBLL = new dadosPagamentoCartaoBLL();
            _jsonBLL = new jsonBLL();
            _comunicacoesBLL = new comunicacoesBLL();

            _utilTransfomadores = new UtilTransfomadores();

            _statusSefazBLL = new status_sefazBLL();
            _retornoAutorizacoesBLL = new RetornoAutorizacoesBLL();

            VFPe = new VFPe(
                _emitBLL,
                _configuracoes,
                _requisicaoIntegradorBLL,
                _dadosPagamentoCartaoBLL,
                _jsonBLL,
                _comunicacoesBLL,
                _utilTransfomadores,
                _erros,
                _statusSefazBLL,
                _retornoAutorizacoesBLL
                );
        }

        /// <summary>
        /// The POST actions add no handling of their own; whatever VFPe returns or throws reaches
        /// the Web API pipeline as is.
        /// </summary>
        [HttpPost]
        public RetornoPadrao FinalizarVenda(PagamentoPOSTEFEntity pagamentoPOSTEFEntity)
        {
            return VFPe.FinalizarVenda(pagamentoPOSTEFEntity);
        }

        [HttpPost]
        public RetornoPadrao GetRetornoConciliacaoByChaveNota(string chaveAcesso)
        {
            return VFPe.GetRetornoConciliacaoByChaveNota(chaveAcesso);
        }

        [HttpPost]
        public RetornoPadrao IniciarVenda(EnviarPagamentoEntity enviarPagamentoEntity)
        {
            return VFPe.IniciarVenda(enviarPagamentoEntity);
        }

        [HttpPost]
        public void Resposta_Fiscal(Configuracoes_PDV configuracoes_pdv)
        {
            // The action returns void, so the caller receives no body whatever VFPe does.
            VFPe.Resposta_Fiscal(configuracoes_pdv);
        }

        [HttpPost]
        public RetornoPadrao ValidarPagamento(VerificarStatusValidadorEntity verificarStatusValidadorEntity)
        {
            return VFPe.ValidarPagamento(verificarStatusValidadorEntity);
        }

        /// <summary>
        /// Returns null when no issuer uses the fiscal integrator or when any exception is thrown,
        /// since retornoPadrao starts empty only after an earlier assignment; callers must treat
        /// null as not ready.
        /// </summary>
        [HttpGet]
        public RetornoPadrao ConsultaIntegrador()
        {
            try
            {
                // Any is true as soon as one issuer has the flag set to 1; an empty issuer list
                // gives false and skips the SAT query entirely.
                bool temEmitAtivoSefaz = _emitBLL.GetEmissores().Any(o => o.Utiliza_Integrador_Sefaz == 1);
                if (temEmitAtivoSefaz)
                {
                    Retorno_SAT retornoConsultaSAT = null;

                    GerenciadorSAT gerenciadorSat = new GerenciadorSAT();
                    gerenciadorSat.sThread = sThread;

                    //- emitente requisicao-
                    emit emitente =
                            new emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);

                    // When UtilizaSAT is true, the query goes through
                    // gerenciadorSat.Consultar(null); otherwise a SAT object is created with the
                    // "Consultar_SAT" operation and queried directly.
                    if (SAT.UtilizaSAT(emitente, _configuracoes))
                    {
                        retornoConsultaSAT = gerenciadorSat.Consultar(null);
                    }
                    else
                    {
                        SAT SAT = new SAT("Consultar_SAT", "", sThread);
                        retornoConsultaSAT = SAT.ConsultarSAT();
                    }

                    // MC042 is mapped to the invalid security-id error, which is logged with a
                    // timestamp and returned to the caller.
                    if (retornoConsultaSAT.cStat == "MC042")
                    {
                        retornoPadrao = _erros.RetornaErro(CodErro.SAT_SECID_INVALIDO, new string[] { "" });
                        // The zzz specifier appends the local UTC offset as +hh:mm, so the
                        // timestamp is round-trippable ISO-8601 text.
                        retornoPadrao.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

                        // The assignment also stores the queued entry in the dadoslog field,
                        // overwriting the previous one.
                        geracaolog.EntrarNaFilaNFCe(dadoslog = new ActualProxy.Dados_log
                        {
                            Arquivo_log = sNomeArquivoLog,
                            Thread = sThread,
                            Metodo = "IntegradorController.ConsultaIntegrador",
                            oObjeto = retornoPadrao
                        });
                    }
                    else
                    {
                        // Any status other than MC042 yields a fresh empty RetornoPadrao, which is
                        // the ready answer; a null retornoConsultaSAT instead throws here and ends
                        // in the catch with null.
                        retornoPadrao = new RetornoPadrao();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the caller receives null, meaning not ready.
                retornoPadrao = null;
                geracaolog.EntrarNaFilaNFCe(dadoslog = new ActualProxy.Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "IntegradorController.ConsultaIntegrador",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }



            return retornoPadrao;
        }
    }
}
