/*
 * Exposes the SAT fiscal device as HTTP endpoints that always answer with a Retorno_SAT or
 * RetornoPadrao object, even when an exception occurs. Administrative actions go through
 * InicializarSatLocal, which builds a SAT object from the database context and either hands it
 * back ready for use or returns an error result when the local driver can't be used. The three
 * query actions first ask CheckIfYouUseSatOnTheNetwork whether the principal emitter's
 * configuration sends calls to a SAT on another machine. They then call _gerenciadorSAT on the
 * remote path or a new local SAT otherwise. The session-persistence and signature actions pass
 * straight through to the shared MID instance, and every other action catches exceptions, logs
 * them and returns its own fixed error code with the exception message.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.BLL;
using System.Security.Cryptography.X509Certificates;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using System.Text.Json;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.Extensions.Logging;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using PersistenciaSessao = Beltaro.MIDe.Client.Core.BLL.Models.PersistenciaSessao;
using SATDeviceDriver = Beltaro.MIDe.Client.Core.BLL.Classes.SATDeviceDriver;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    /// <summary>
    /// Web API de SAT
    /// </summary>
    [ApiController]
    [Route("[controller]")]
    [ServiceFilter(typeof(WebAPIFilters))]
    public class SATController : ControllerBase
    {
        /// <summary>
        /// Database context that the constructor receives and passes to every BLL, SAT,
        /// SatInNetWork, MID and GerenciadorSAT object created here, so they all read configuration
        /// and emitter data from the same context.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        /// <summary>
        /// Handles the remote path. Only the query actions and TesteFimAFim use it, and only after
        /// the network check has answered true.
        /// </summary>
        private readonly Beltaro.MIDe.Client.Core.BLL.Classes.GerenciadorSAT _gerenciadorSAT;
        private readonly ILogger<SATController> _logger;
        /// <summary>
        /// Adapter around _logger, created in the constructor. It is the logger that the SAT,
        /// SatInNetWork, MID and GerenciadorSAT objects receive, while the controller itself logs
        /// through _logger.
        /// </summary>
        private readonly ILoggerAdapter _loggerAdapter;
        /// <summary>
        /// Shared MID instance, built with an empty string argument. The endpoints that forward to
        /// it have no try/catch, so an exception thrown by MID leaves the action rather than
        /// becoming an error Retorno_SAT.
        /// </summary>
        private readonly MID _mid;

        /// <summary>
        /// <para>
        /// Verifica se vai utiliza comunicação HTTP para chamar o SAT em outra máquina da rede
        /// </para>
        /// </summary>
        /// <param name="metodo">
        /// <para>
        /// Nome do método utilizado
        /// </para>
        /// </param>
        /// <param name="parameters">
        /// <para>
        /// Parâmetros do método, para log
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// True - Vai utilizar a comunicação por rede
        /// </para>
        /// <para>
        /// False - Comunicação local
        /// </para>
        /// </returns>
        private bool CheckIfYouUseSatOnTheNetwork(string metodo,
                                                  string parameters)
        {
            // A log entry is written only when parameters has text, so Consultar, which passes an
            // empty string, logs nothing here.
            if (!string.IsNullOrWhiteSpace(parameters))
            {
                _logger.LogAsInformation($"{metodo}|{parameters}",
                                         $"{nameof(CheckIfYouUseSatOnTheNetwork)}");
            }
            // The routing decision needs two inputs: the configuration DTO and the emit record
            // found by the CNPJ of the principal emitter. Both go to SAT.UtilizaSAT.
            configuracoesBLL configuracoesBLL = new(_db);
            emitBLL emitBLL = new(_db);
            configuracoes configuracoes = configuracoesBLL.GetConfiguracoesDTO();
            EmissorPrincipalBLL emissorPrincipalBLL = new(_db);
            emit emitPrincipal = emitBLL.GetEmitByCNPJ(emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);


            // The result is returned unchanged. Callers read true as "send the call through
            // _gerenciadorSAT" and false as "build a local SAT".
            return SAT.UtilizaSAT(emitPrincipal, configuracoes);
        }

        /// <summary>
        /// <para>
        /// Tenta carregar o SAT localmente, caso não consiga retorna o erro
        /// </para>
        /// </summary>
        /// <param name="metodo">
        /// <para>
        /// Nome do método utilizado
        /// </para>
        /// </param>
        /// <param name="parameters">
        /// <para>
        /// Parâmetros do método, para log
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// Retorno_SAT preenchido com erro ou null
        /// </para>
        /// </returns>
        private (Retorno_SAT retornoSAT, SAT sat) InicializarSatLocal(string metodo,
                                                                      string parameters)
        {
            // Same rule as in the network check: the call is logged only when there are parameters
            // to record.
            if (!string.IsNullOrWhiteSpace(parameters))
            {
                _logger.LogAsInformation($"{metodo}|{parameters}",
                                         $"{nameof(InicializarSatLocal)}");
            }
            // The SAT object is built before any check, because the Utiliza_SAT flag tested next
            // is read from that object.
            SAT sat = new(_loggerAdapter, metodo, parameters, _db);

            // Local use needs both conditions: the SAT object reports Utiliza_SAT, and the static
            // SATDeviceDriver says it is initialized. If either one is false, the caller gets an
            // error result.
            bool sat_local_ok = sat.Utiliza_SAT && SATDeviceDriver.Initialized;
            // The message depends on which condition failed. When Utiliza_SAT is true, the driver
            // is the part not initialized and the text asks to check the manufacturer setting.
            // When Utiliza_SAT is false, the text names the Integrador.
            if (!sat_local_ok)
                return (sat.RetornaMensagemComunicacaoSAT($"Não foi possível carregar DLL do {(sat.Utiliza_SAT ? " SAT. Verifique se o Fabricante está configurado." : "Integrador")}"), null);

            // A null first element means success. Every caller tests retornoSAT != null and
            // returns it before it touches sat, which is null in the error case.
            return (null, sat);
        }

        /// <summary>
        /// Associa o SAT com um CNPJ de um contribuinte válido para uso do equipamento.
        /// </summary>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("AssociarAssinatura")]
        public Retorno_SAT AssociarAssinatura(string cnpj)
        {
            try
            {
                // The CNPJ serves both as the log parameter and as the argument to the SAT call
                // below.
                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(AssociarAssinatura)}_SAT", cnpj);
                if (retornoSAT != null)
                    return retornoSAT;

                retornoSAT = sat.AssociarAssinatura(cnpj);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(AssociarAssinatura)}");
                // Each action has its own fixed code in EEEEE, and mensagem carries the exception
                // text, so the caller gets a result object instead of an HTTP error.
                return new Retorno_SAT { EEEEE = "13099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Muda o status do SAT para que ele entenda quais são as configurações para comunicação.
        /// </summary>
        /// <param name="configuracoes_pdv">
        /// Dados do <see cref="Configuracoes_PDV"/>
        /// </param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpPost]
        [Route("Ativa_PersistenciaSessao")]
        public Retorno_SAT Ativa_PersistenciaSessao(Configuracoes_PDV configuracoes_pdv)
        {
            // Forwards to MID as it is, with no local SAT check and no exception handling in this
            // action.
            return _mid.Ativa_PersistenciaSessao(configuracoes_pdv);
        }

        /// <summary>
        /// Muda o status de persistência de sessão na tela, possibilitando emitir MID em modo offline
        /// </summary>
        /// <param name="persistenciaSessao">
        /// Dados da <see cref="PersistenciaSessao"/>
        /// </param>
        [HttpPost]
        [Route("Ativa_PersistenciaSessaoTela")]
        public void Ativa_PersistenciaSessaoTela(PersistenciaSessao persistenciaSessao)
        {
             // The action returns void, so the caller gets no result. Only
             // Situacao_PersistenciaSessaoTela can report the state afterwards.
             _mid.Ativa_PersistenciaSessaoTela(persistenciaSessao);
        }

        /// <summary>
        /// Utilizado para ativar o SAT. E comunicar com a SEFAZ.
        /// </summary>
        /// <param name="tipoCertificado">A lógica da máquina precisa saber qual o tipo de certificado para proceder corretamente.</param>
        /// <param name="cnpj">Configuração de cnpj</param>
        /// <param name="uf">Configuração de uf da loja</param>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("Ativar")]
        public Retorno_SAT Ativar(TipoCertificado tipoCertificado,
                                  string cnpj,
                                  UF uf,
                                  string codigoDeAtivacao = null)
        {
            try
            {
                // The log line joins all four arguments with pipes. For example, values T, C and U
                // with no activation code give "T|C|U|", so a missing code shows as a trailing
                // empty field.
                string parametros = $"{tipoCertificado}|{cnpj}|{uf}|{codigoDeAtivacao}";

                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(Ativar)}_SAT", parametros);
                if (retornoSAT != null)
                    return retornoSAT;

                // The SAT is reached only after InicializarSatLocal has confirmed that the driver
                // is usable. The certificate type, CNPJ, UF and code pass through unchanged.
                retornoSAT = sat.AtivarSAT(tipoCertificado,
                                           cnpj,
                                           uf,
                                           codigoDeAtivacao);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(Ativar)}");
                // Unexpected failures during activation are reported with this action's own code
                // rather than thrown.
                return new Retorno_SAT { EEEEE = "04099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Atualiza o software básico da aplicação do SAT.
        /// </summary>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("AtualizarSB")]
        public Retorno_SAT AtualizarSB(string codigoDeAtivacao = null)
        {
            try
            {
                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(AtualizarSB)}_SAT",
                                                            codigoDeAtivacao);
                if (retornoSAT != null)
                    return retornoSAT;

                retornoSAT = sat.AtualizarSoftwareSAT(codigoDeAtivacao);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(AtualizarSB)}");
                return new Retorno_SAT { EEEEE = "14099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Bloqueia o SAT.
        /// </summary>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("Bloquear")]
        public Retorno_SAT Bloquear(string codigoDeAtivacao = null)
        {
            try
            {
                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(Bloquear)}_SAT",
                                                            codigoDeAtivacao);
                if (retornoSAT != null)
                    return retornoSAT;

                retornoSAT = sat.BloquearSAT(codigoDeAtivacao);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(Bloquear)}");
                return new Retorno_SAT { EEEEE = "16099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Comunica o CNPJ do contribuinte ao qual o Equipamento SAT será associado e os dados do certificado digital emitido pela ICP-Brasil.
        /// </summary>
        /// <param name="certificado">Conjunto de dados formado pelo CNPJ do contribuinte ao qual o Equipamento SAT será associado somado aos dados do Certificado Digital ICP-Brasil utilizado na assinatura dos dados do CF-e-SAT.</param>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("ComunicarCertificado")]
        public Retorno_SAT ComunicarCertificado(string certificado,
                                                string codigoDeAtivacao = null)
        {
            try
            {
                // The certificate and the code are joined with a pipe for the log, and the
                // certificate is sent to the SAT exactly as received in the query string.
                var parametros = $"{certificado}|{codigoDeAtivacao}";
                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(ComunicarCertificado)}_SAT",
                                                            parametros);
                if (retornoSAT != null)
                    return retornoSAT;

                retornoSAT = sat.ComunicarCertificadoICPBRASIL(certificado, codigoDeAtivacao);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(ComunicarCertificado)}");
                return new Retorno_SAT { EEEEE = "05099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Tem por finalidade trocar as informações de configuração de rede do Equipamento SAT.
        /// </summary>
        /// <param name="dadosConfiguracao">Estrutura de dados para configuração da interface de rede do Equipamento SAT.</param>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("ConfigurarRede")]
        public Retorno_SAT ConfigurarRede(string dadosConfiguracao,
                                          string codigoDeAtivacao = null)
        {
            try
            {
                // The network configuration data is passed through as an opaque string. The
                // controller does not parse it before ConfigurarInterfaceDeRede.
                var parametros = $"{dadosConfiguracao}|{codigoDeAtivacao}";

                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(ConfigurarRede)}_SAT",
                                                            parametros);
                if (retornoSAT != null)
                    return retornoSAT;

                retornoSAT = sat.ConfigurarInterfaceDeRede(dadosConfiguracao, codigoDeAtivacao);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(ConfigurarRede)}");
                return new Retorno_SAT { EEEEE = "12099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Retorna informações gerais sobre o Equipamento SAT.
        /// </summary>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("Consultar")]
        public Retorno_SAT Consultar()
        {
            //Verifica se vai utilizar comunicação HTTP para chamar o SAT em outra máquina da rede
            try
            {
                // An empty parameter string, so the network check writes no log entry for this
                // call.
                bool usarSatRede = CheckIfYouUseSatOnTheNetwork($"{nameof(Consultar)}_SAT", "");
                Retorno_SAT retornoSAT;
                if (usarSatRede)
                {
                    // The remote path passes null to GerenciadorSAT.Consultar, because this action
                    // takes no arguments.
                    retornoSAT = _gerenciadorSAT.Consultar(null);
                }
                else
                {
                    // The local path builds the SAT directly instead of going through
                    // InicializarSatLocal. This means no Utiliza_SAT or driver check happens
                    // before ConsultarSAT. The same holds for the other two query actions.
                    SAT sat = new(_loggerAdapter, $"{nameof(Consultar)}_SAT", "", _db);
                    retornoSAT = sat.ConsultarSAT();
                }

                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(Consultar)}");
                return new Retorno_SAT { EEEEE = "08099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Método auxilixar para obter o último CF-e de venda ou cancelamento, o qual NÃO foi entregue para aplicação comercial (não foi retornado pela função de Envio). É útil caso a aplicação comercial não receba o resultado do processamento do CF-e por qualquer motivo. Esse CF-e pode ser obtido nessa função e pode ser retransmitido através da função a função EnviarDadosVenda.
        /// </summary>
        /// <param name="numeroSessao">Número de sessão são aqueles retornados ou passados por parâmetro nas funções EnviarDadosVenda ou EnviarDadosCancelamento.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("ConsultarNumeroSessao")]
        public Retorno_SAT ConsultarNumeroSessao(int numeroSessao)
        {
            try
            {
                Retorno_SAT retornoSAT;
                // The session number is turned into a string so that it can be logged here and
                // handed to the local SAT constructor below.
                bool usarSatRede = CheckIfYouUseSatOnTheNetwork($"{nameof(ConsultarNumeroSessao)}_SAT", numeroSessao.ToString());
                if (usarSatRede)
                {
                    // The integer session number is passed unchanged to GerenciadorSAT on the
                    // remote path.
                    retornoSAT = _gerenciadorSAT.ConsultarNumeroSessao(numeroSessao);
                }
                else
                {
                    SAT sat = new(_loggerAdapter, $"{nameof(ConsultarNumeroSessao)}_SAT", numeroSessao.ToString(), _db);

                    retornoSAT = sat.ConsultarNumeroSessao(numeroSessao, true);
                }

                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(ConsultarNumeroSessao)}");
                return new Retorno_SAT { EEEEE = "11099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Retorna informações do status operacional sobre o Equipamento SAT e o SEFAZ Autorizador e sobre a implementação do die hellman.
        /// </summary>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("ConsultarStatus")]
        public Retorno_SAT ConsultarStatus(string codigoDeAtivacao = null)
        {
            try
            {
                Retorno_SAT retornoSAT;
                // The activation code may be null here. It is still passed to both the remote and
                // the local status query.
                bool usarSatRede = CheckIfYouUseSatOnTheNetwork($"{nameof(ConsultarStatus)}_SAT", codigoDeAtivacao);
                if (usarSatRede)
                {
                    retornoSAT = _gerenciadorSAT.ConsultarStatus(codigoDeAtivacao);
                }
                else
                {
                    SAT sat = new(_loggerAdapter, $"{nameof(ConsultarStatus)}_SAT", codigoDeAtivacao, _db);

                    retornoSAT = sat.ConsultarStatusOperacional(codigoDeAtivacao);
                }

                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(ConsultarStatus)}");
                return new Retorno_SAT { EEEEE = "10099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Desbloqueia o SAT.
        /// </summary>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("Desbloquear")]
        public Retorno_SAT Desbloquear(string codigoDeAtivacao = null)
        {
            try
            {
                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(Desbloquear)}_SAT",
                                                            codigoDeAtivacao);
                if (retornoSAT != null)
                    return retornoSAT;

                retornoSAT = sat.DesbloquearSAT(codigoDeAtivacao);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(Desbloquear)}");
                return new Retorno_SAT { EEEEE = "17099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Extrai Logs do SAT
        /// </summary>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("ExtrairLog")]
        public Retorno_SAT ExtrairLog(string codigoDeAtivacao = null)
        {
            try
            {
                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(ExtrairLog)}_SAT",
                                                            codigoDeAtivacao);
                if (retornoSAT != null)
                    return retornoSAT;

                retornoSAT = sat.ExtrairLogs(codigoDeAtivacao);
                // ExtrairLog is the only action that logs the whole result it got from the SAT,
                // after the extraction has finished.
                _logger.LogAsInformation("retorno", retornoSAT, false, $"{nameof(ExtrairLog)}");
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(ExtrairLog)}");
                return new Retorno_SAT { EEEEE = "15099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Essa chamada é utilizada para que seja gerada a assinatura do emissor para a geração do super QRCode das consultas efetuadas pelo Segundo Monitor.
        /// </summary>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("GerarAssinatura")]
        public Retorno_SAT GerarAssinatura()
        {
            // Delegates signature generation to MID. No network check or local driver check
            // happens in this controller.
            return _mid.GerarAssinaturaSAT();
        }

        /// <summary>
        /// Consulta a situação atual do MID quanto a persistência de sessão na tela
        /// </summary>
        /// <param name="persistenciaSessao">
        /// Dados da <see cref="PersistenciaSessao"/>
        /// </param>
        /// <returns>valor situação da persistência de sessão</returns>
        [HttpPost]
        [Route("Situacao_PersistenciaSessaoTela")]
        public bool Situacao_PersistenciaSessaoTela(PersistenciaSessao persistenciaSessao)
        {
            // Returns MID's boolean unchanged. This is the read side of
            // Ativa_PersistenciaSessaoTela.
            return _mid.Situacao_PersistenciaSessaoTela(persistenciaSessao);
        }

        /// <summary>
        /// Testa comunicação
        /// </summary>
        /// <param name="dadosVenda">Base64 de dadosVenda</param>
        /// <param name="codigoDeAtivacao">Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.</param>
        /// <returns>Estrutura com retorno do SAT</returns>
        [HttpGet]
        [Route("TesteFimAFim")]
        public RetornoPadrao TesteFimAFim(string dadosVenda,
                                          string codigoDeAtivacao = null)
        {
            // The sale data is logged before the try block, so it is recorded even when a later
            // step throws.
            _logger.LogAsInformation(nameof(dadosVenda), dadosVenda, false, $"{nameof(TesteFimAFim)}");

            try
            {
                RetornoPadrao retornoPadrao;
                //Testar comunicação
                //Busca IP e porta do SAT remoto caso necessário
                EmissorPrincipalBLL emissorPrincipalBLL = new(_db);
                emitBLL emitBLL = new(_db);
                // The principal emitter is looked up the same way as in
                // CheckIfYouUseSatOnTheNetwork. Here, though, its dadosEmissor JSON is also
                // deserialized to read the homologation flag.
                emit emitPrincipal = emitBLL.GetEmitByCNPJ(emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
                DadosEmissor dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(emitPrincipal.dadosEmissor, typeof(DadosEmissor));

                configuracoesBLL configuracoesBLL = new(_db);
                var configuracoes = configuracoesBLL.GetConfiguracoesDTO();

                // Instead of CheckIfYouUseSatOnTheNetwork, this action uses
                // SatInNetWork.UseSatNetwork. That call returns three things: an optional result
                // that ends the test early, the routing decision, and the host to call on the
                // remote path.
                SatInNetWork satInNetWork = new(_db, _loggerAdapter);
                // Objeto SAT principal
                SAT sat = new(_loggerAdapter, $"{nameof(TesteFimAFim)}_SAT", codigoDeAtivacao, _db);
                // Ambiente_Homologacao is compared with 1, so only a value of exactly 1 is passed
                // as true. Any other value is passed as false.
                var (retorno, usarSatRede, hostSAT) = satInNetWork.UseSatNetwork(sat,
                                                                                       dadosEmissor.Ambiente_Homologacao == 1,
                                                                                       configuracoes.CheckValidHost);
                // A non-null retorno means UseSatNetwork has already produced the answer, and it
                // is returned without running the test.
                if (retorno != null)
                    return retorno;

                if (usarSatRede)
                {
                    // Only the remote path uses dadosVenda and hostSAT. The local test sends only
                    // the activation code.
                    retornoPadrao = _gerenciadorSAT.TesteFimAFim(dadosVenda, hostSAT, codigoDeAtivacao);
                }
                else
                {
                    retornoPadrao = sat.TesteFimAFim(codigoDeAtivacao);
                }

                return retornoPadrao;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(TesteFimAFim)}");
                // RetornoPadrao reports errors through cStat and xMotivo instead of the EEEEE and
                // mensagem fields used by Retorno_SAT.
                return new RetornoPadrao { cStat = "09099", xMotivo = ex.Message };
            }
        }

        /// <summary>
        /// Troca o código de ativação do Equipamento SAT
        /// </summary>
        /// <param name="opcao">
        /// Opção para troca do código de ativação do Equipamento SAT. (1 - Alterar código vigente para um novo existente, 2 - Alterar o código de emergência para um novo código de ativação)
        /// </param>
        /// <param name="novoCodigo">
        /// Novo código de ativação que será atribuído ao Equipamento SAT.
        /// </param>
        /// <param name="confNovoCodigo">
        /// Confirmação do Novo código de ativação que será atribuído ao Equipamento SAT.
        /// </param>
        /// <param name="codigoDeAtivacao">
        /// Código de ativação do SAT definido pelo emissor. Este valor será verificado com padrões de segurança para evitar o mau uso do SAT. Caso se perca este código, procure a área técnica.
        /// </param>
        /// <returns>
        /// Estrutura com retorno do SAT
        /// </returns>
        [HttpGet]
        [Route("TrocarCodigoDeAtivacao")]
        public Retorno_SAT TrocarCodigoDeAtivacao(
        int opcao,
        string novoCodigo,
        string confNovoCodigo,
        string codigoDeAtivacao = null)
        {
            try
            {
                //Log inicial
                string parametros = $"{opcao}";
                // Only opcao goes into the log parameters. The new code, its confirmation and the
                // current code reach the SAT call but are not passed to InicializarSatLocal.
                var (retornoSAT, sat) = InicializarSatLocal($"{nameof(TrocarCodigoDeAtivacao)}_SAT",
                                                            parametros);
                if (retornoSAT != null)
                    return retornoSAT;

                // This action does not check the option range or whether novoCodigo matches
                // confNovoCodigo. All four values go straight to the SAT object.
                retornoSAT = sat.TrocarCodigoDeAtivacao(opcao, novoCodigo, confNovoCodigo, codigoDeAtivacao);
                return retornoSAT;
            }
            catch (Exception ex)
            {
                //Log erro inesperado
                _logger.LogAsError(ex,
                                   $"Erro inesperado",
                                   $"{nameof(TrocarCodigoDeAtivacao)}");
                return new Retorno_SAT { EEEEE = "18099", mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Built when the controller is constructed, as "NFCe" followed by year, month, day and
        /// hour, with ".txt" at the end. Month and day are padded to two digits, so month 3 and day
        /// 5 become "03" and "05". Today and Now are read separately.
        /// </summary>
        protected string sNomeArquivoLog = "NFCe" + DateTime.Today.Year.ToString() +
                        DateTime.Today.Month.ToString().PadLeft(2, '0') +
                        DateTime.Today.Day.ToString().PadLeft(2, '0') +
                        DateTime.Now.ToString("HH") + ".txt";

        /// <summary>
        /// Holds the value of InfrastructureUtil.Seleciona_Numero_Thread passed through IntToHex,
        /// taken once when the controller is constructed.
        /// </summary>
        protected string sThread = InfrastructureUtil.IntToHex((InfrastructureUtil.Seleciona_Numero_Thread()));

        /// <summary>
        /// The order matters here. _logger must be assigned before InitializeContextId and before
        /// the adapter wraps it, and MID and GerenciadorSAT are created last because they take both
        /// _db and _loggerAdapter.
        /// </summary>
        public SATController(ClientCoreDBContext db,
            ILogger<SATController> logger)
        {
            _db = db;
            _logger = logger;
            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);
            _mid = new MID(_db, "", _loggerAdapter);
            _gerenciadorSAT = new Beltaro.MIDe.Client.Core.BLL.Classes.GerenciadorSAT(_db, _loggerAdapter);
        }
    }
}
