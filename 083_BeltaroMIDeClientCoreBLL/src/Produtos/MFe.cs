/*
 * Builds fiscal-integrator requests for the "MF-e" component and returns the integrator's reply as
 * a string. Each public operation wraps its arguments as named parameters and hands them to
 * Envia_Funcao_MFe. Envia_Funcao_MFe wraps them in an XML envelope keyed by a fresh identifier and
 * writes that XML with GravaArquivo. It then waits through LerArquivo for the matching reply and
 * extracts its retorno content or an error class and message. A masked copy of the request is
 * logged so codes listed in _PARAMETROS_SIGILOSOS stay out of the log. Once the write-and-wait
 * stage starts, timeouts return FALHA_COMUNICACAO_INTEGRADOR and exceptions come back as a message
 * string rather than being thrown.
 */
using Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using System;
using System.Collections.Generic;
using static Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public class MFe : AbstractIntegradorFiscal, IMFe
    {
        /// <summary>
        /// Sent as the Componente Nome attribute of every request and used as the first part of
        /// each request's file name.
        /// </summary>
        private const string _COMPONENTE = "MF-e";
        /// <summary>
        /// Each method-name constant is sent as the Metodo Nome attribute and becomes part of the
        /// file name, so its exact spelling is what the integrator receives.
        /// </summary>
        private const string _METODO_ASSOCIAR_ASSINATURA = "AssociarAssinatura";
        private const string _METODO_ATIVAR_SAT = "AtivarSAT";
        private const string _METODO_ATUALIZAR_SOFTWARE_SAT = "AtualizarSoftwareSAT";
        private const string _METODO_BLOQUEAR_SAT = "BloquearSAT";
        private const string _METODO_CANCELAR_ULTIMA_VENDA = "CancelarUltimaVenda";
        private const string _METODO_COMUNICAR_CERTIFICADO_ICP_BRASIL = "ComunicarCertificadoIcpbrasil";
        private const string _METODO_CONSULTAR_NUMERO_SESSAO = "ConsultarNumeroSessao";
        private const string _METODO_CONSULTAR_SAT = "ConsultarSAT";
        private const string _METODO_CONSULTAR_STATUS_OPERACIONAL = "ConsultarStatusOperacional";
        private const string _METODO_DESBLOQUEAR_SAT = "DesbloquearSAT";
        private const string _METODO_ENVIAR_DADOS_VENDA = "EnviarDadosVenda";
        private const string _METODO_EXTRAIR_LOGS = "ExtrairLogs";
        private const string _METODO_TESTE_FIM_A_FIM = "TesteFimAFim";
        private const string _METODO_TROCAR_CODIGO_DE_ATIVACAO = "TrocarCodigoDeAtivacao";

        /// <summary>
        /// Matching is by exact, case-sensitive parameter name, and those names come from nameof of
        /// the method parameters, so renaming a parameter such as codigoDeAtivacao would stop it
        /// being masked. Values such as cnpj or certificado are logged in full.
        /// </summary>
        private static readonly HashSet<string> _PARAMETROS_SIGILOSOS = new HashSet<string> { "codigoDeAtivacao", "novoCodigo", "confNovoCodigo" };

        /// <summary>
        /// Sends one request and turns the reply into a string: the retorno content, a "ClassName=…
        /// Message=…" error text, the communication-failure constant on timeout or empty reply, or
        /// an exception message.
        /// </summary>
        private string Envia_Funcao_MFe(string Componente, string Metodo, ParametrosIntegrador oParametros)
        {
            string res = "";
            // The same identifier goes into the XML, the file name and the LerArquivo call, which
            // ties the request to its reply.
            string identificador = GetIdentificador();

            string retornoXml = string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Integrador><Identificador><Valor>{0}</Valor></Identificador><Componente Nome=\"{1}\"><Metodo Nome=\"{2}\"><Parametros>", identificador, Componente, Metodo);
            // The log copy starts out identical to the real request and differs only where a
            // parameter value is masked.
            string retornoXmlLog = retornoXml;

            oParametros.Parametros.ForEach(obj =>
            {
                // Values are inserted as they are through string.Format, so a numeroSessao of 123
                // becomes <Valor>123</Valor>. Free-form XML payloads are wrapped by IncludeCdata
                // in the callers before they get here.
                retornoXml += string.Format("<Parametro><Nome>{0}</Nome><Valor>{1}</Valor></Parametro>", obj.Nome, obj.Valor);
                // A codigoDeAtivacao of "123456" goes to the file as is but appears as "***" in
                // the logged copy.
                retornoXmlLog += string.Format("<Parametro><Nome>{0}</Nome><Valor>{1}</Valor></Parametro>", obj.Nome, obj.Nome != null && _PARAMETROS_SIGILOSOS.Contains(obj.Nome) ? "***" : obj.Valor);
            });

            retornoXml += "</Parametros></Metodo></Componente></Integrador>";
            retornoXmlLog += "</Parametros></Metodo></Componente></Integrador>";

            // Start time used to report elapsed processing time in the result log lines.
            var DT_GERACAO = DateTime.Now;

            // For example, ConsultarSAT produces "MF-e" + "ConsultarSAT" + identificador, so every
            // request gets its own file name.
            var nomeArquivo = Componente + Metodo + identificador;

            // Only the masked XML is logged, and it is logged before the write so the request
            // shows up even if writing fails.
            _logger.LogAsInformation($"Componente={Componente} Metodo={Metodo} XML={retornoXmlLog}", nameof(Envia_Funcao_MFe));

            try
            {
                // The unmasked XML is written here, so activation codes reach the integrator
                // intact.
                GravaArquivo(nomeArquivo, retornoXml);

                // The configured MFE timeout is passed for both timing arguments. A null or empty
                // result counts as no reply.
                string nomeRetornoPdf_Ticket = LerArquivo(identificador, nomeArquivo, Configuracoes.tempoTimeOutMFE, Configuracoes.tempoTimeOutMFE, true);
                if (!string.IsNullOrEmpty(nomeRetornoPdf_Ticket))
                {
                    res = UtilTransfomadores.GetConteudoTag(nomeRetornoPdf_Ticket, "retorno");

                    // This branch runs only when there is no retorno content and no literal
                    // "<retorno>" tag. An empty "<retorno></retorno>" skips it and ends in the
                    // failure branch below.
                    if (string.IsNullOrEmpty(res) && !nomeRetornoPdf_Ticket.Contains("<retorno>"))
                    {
                        // The Replace calls remove any leftover opening tag from the extracted
                        // text, so the result reads like "ClassName=X Message=Y".
                        string ClassName = UtilTransfomadores.RetornarConteudoEntre(nomeRetornoPdf_Ticket, "<ClassName>", "</ClassName>").Replace("<ClassName>", "");
                        string Message = UtilTransfomadores.RetornarConteudoEntre(nomeRetornoPdf_Ticket, "<Message>", "</Message>").Replace("<Message>", "");
                        res = "ClassName=" + ClassName + " Message=" + Message;
                    }
                }

                // Whitespace-only content counts as no answer, the same as a timeout.
                if (string.IsNullOrWhiteSpace(res))
                {
                    _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(DT_GERACAO)}O integrador fiscal não respondeu dentro do prazo de timeout definido pelo sistema (Método={Metodo} Identificador={identificador})", nameof(Envia_Funcao_MFe));
                    // Callers detect a timeout by comparing the result with this constant, not by
                    // catching an exception.
                    res = FALHA_COMUNICACAO_INTEGRADOR;
                    return res;
                }
                else
                {
                    _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(DT_GERACAO)}Método={Metodo} retorno: {res}", nameof(Envia_Funcao_MFe));
                    return res;
                }
            }
            catch (Exception ex)
            {
                // Errors from writing, reading or parsing end up here. The caller gets a message
                // starting with "Ocorreu um erro no método", and ex.ToString() includes the stack
                // trace.
                _logger.LogAsError(ex, "Erro inesperado", nameof(Envia_Funcao_MFe));
                return "Ocorreu um erro no método " + Metodo + " do Integrador VFPe. Erro=" + ex.ToString();
            }
        }
        /// <summary>
        /// Every public operation follows the same pattern. Parameter names are taken with nameof,
        /// so the C# parameter names are the names the integrator receives, and renaming one
        /// changes the request.
        /// </summary>
        public string AssociarAssinatura(int numeroSessao, string codigoDeAtivacao, string cnpjValue, string assinaturaCNPJs)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(cnpjValue), Valor = cnpjValue });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(assinaturaCNPJs), Valor = assinaturaCNPJs });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ASSOCIAR_ASSINATURA, parametrosIntegrador);
        }
        /// <summary>
        /// Integer arguments such as subComando and cUf are written as their decimal text.
        /// </summary>
        public string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string cnpj, int cUf)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(subComando), Valor = subComando });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(cnpj), Valor = cnpj });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(cUf), Valor = cUf });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ATIVAR_SAT, parametrosIntegrador);
        }
        public string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ATUALIZAR_SOFTWARE_SAT, parametrosIntegrador);
        }
        public string BloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_BLOQUEAR_SAT, parametrosIntegrador);
        }
        public string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            // Every "CFe" occurrence is removed, so "CFe3519…" is sent as "3519…". A null chave
            // throws before any file is written and before the exception handling in
            // Envia_Funcao_MFe.
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(chave), Valor = chave.Replace("CFe", "") });
            // The cancellation payload is itself XML, so it is wrapped by IncludeCdata before
            // being embedded in the envelope.
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(dadosCancelamento), Valor = IncludeCdata(dadosCancelamento) });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CANCELAR_ULTIMA_VENDA, parametrosIntegrador);
        }
        public string ComunicarCertificadoIcpbrasil(int numeroSessao, string codigoDeAtivacao, string certificado)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(certificado), Valor = certificado });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_COMUNICAR_CERTIFICADO_ICP_BRASIL, parametrosIntegrador);
        }
        public string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cNumeroDeSessao)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(cNumeroDeSessao), Valor = cNumeroDeSessao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CONSULTAR_NUMERO_SESSAO, parametrosIntegrador);
        }
        /// <summary>
        /// Unlike the other operations, this one sends only the session number and no activation
        /// code.
        /// </summary>
        public string ConsultarSAT(int numeroSessao)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CONSULTAR_SAT, parametrosIntegrador);
        }
        public string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CONSULTAR_STATUS_OPERACIONAL, parametrosIntegrador);
        }
        public string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_DESBLOQUEAR_SAT, parametrosIntegrador);
        }
        public string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda, string nrDocumento)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            // The sale XML is wrapped by IncludeCdata the same way as the cancellation data.
            // nrDocumento is sent as is.
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(dadosVenda), Valor = IncludeCdata(dadosVenda) });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(nrDocumento), Valor = nrDocumento });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ENVIAR_DADOS_VENDA, parametrosIntegrador);
        }
        public string ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_EXTRAIR_LOGS, parametrosIntegrador);
        }
        /// <summary>
        /// The logger goes both to the base constructor and to _logger, which Envia_Funcao_MFe uses
        /// for every log line.
        /// </summary>
        public MFe(configuracoes configuracoes, UtilTransfomadores utilTransfomadores, IRequisicaoIntegradorBLL requisicaoIntegradorBLL, IRetornoAutorizacoesBLL retornoAutorizacoesBLL, ILoggerAdapter logger, ClientCoreDBContext db)
            : base(configuracoes, utilTransfomadores, requisicaoIntegradorBLL, retornoAutorizacoesBLL, db, logger)
        {
            _logger = logger;
        }
        public string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            // The test sale payload is wrapped with IncludeCdata like a real sale.
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(dadosVenda), Valor = IncludeCdata(dadosVenda) });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_TESTE_FIM_A_FIM, parametrosIntegrador);
        }
        /// <summary>
        /// codigoDeAtivacao, novoCodigo and confNovoCodigo are all in _PARAMETROS_SIGILOSOS, so all
        /// three appear as "***" in the log.
        /// </summary>
        public string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
        {
            ParametrosIntegrador parametrosIntegrador = new ParametrosIntegrador();
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(numeroSessao), Valor = numeroSessao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(codigoDeAtivacao), Valor = codigoDeAtivacao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(opcao), Valor = opcao });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(novoCodigo), Valor = novoCodigo });
            parametrosIntegrador.Parametros.Add(new ParametroIntegrador() { Nome = nameof(confNovoCodigo), Valor = confNovoCodigo });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_TROCAR_CODIGO_DE_ATIVACAO, parametrosIntegrador);
        }
    }
}
