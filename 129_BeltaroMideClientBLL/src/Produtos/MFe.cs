/*
 * Builds XML requests for the fiscal integrator under the "MF-e" component and returns the
 * integrator's answer as a string. Each public method fills a ParametrosIntegrador list in a fixed
 * order, then passes it with a method-name constant to Envia_Funcao_MFe. That helper builds the
 * request twice: once as sent, and once for the log with secret values masked. It logs the masked
 * copy, calls GravaArquivo and then LerArquivo with a shared identifier, and extracts the reply
 * text. Empty replies become FALHA_COMUNICACAO_INTEGRADOR and exceptions become an error message.
 * Logging goes through the inherited geracaolog queue, and each entry overwrites the inherited
 * dadoslog field.
 */
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal;
using System;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
   /// <summary>
   /// Adds no state of its own; configuration, transformers, file exchange and logging all come
   /// from AbstractIntegradorFiscal through the constructor.
   /// </summary>
   public class MFe : AbstractIntegradorFiscal, IMFe
    {
        #region CONSTANTES
        /// <summary>
        /// Written into the Componente Nome attribute of every request this class sends.
        /// </summary>
        private const string _COMPONENTE = "MF-e";

        /// <summary>
        /// Each of these names goes into the Metodo Nome attribute, and each public method below
        /// uses exactly one of them.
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

        #endregion

        #region OVERRIDE


        public MFe(configuracoes configuracoes, UtilTransfomadores utilTransfomadores, IRequisicaoIntegradorBLL requisicaoIntegradorBLL, IRetornoAutorizacoesBLL retornoAutorizacoesBLL, IComunicacoesBLL comunicacoesBLL) : base(configuracoes, utilTransfomadores, requisicaoIntegradorBLL, retornoAutorizacoesBLL, comunicacoesBLL)
        {
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Matches names exactly and case-sensitively, so "codigoDeAtivacao" is masked but
        /// "CodigoDeAtivacao" would not be. A match changes only the logged copy, never the request
        /// that is sent.
        /// </summary>
        private static bool ParametroSigiloso(String nome)
        {
            return nome == "codigoDeAtivacao" || nome == "novoCodigo" || nome == "confNovoCodigo";
        }

        /// <summary>
        /// Returns one of four kinds of string: the retorno content, a "ClassName=... Message=..."
        /// summary, FALHA_COMUNICACAO_INTEGRADOR, or an error text. Callers get no exception from
        /// the send and read steps inside the try block.
        /// </summary>
        private String Envia_Funcao_MFe(String Componente, String Metodo, ParametrosIntegrador oParametros)
        {
            String sRetorno = "";
            // Fetched once so the same identifier appears in the XML, in the key passed to
            // GravaArquivo and in the LerArquivo call, letting the reply be matched to this
            // request.
            String sIdentificador = GetIdentificador();
            // Values are inserted verbatim by string.Format, so the methods that pass XML payloads
            // wrap them with IncludeCdata first.
            string xml = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?><Integrador><Identificador><Valor>{0}</Valor></Identificador><Componente Nome=""{1}""><Metodo Nome=""{2}""><Parametros>", sIdentificador, Componente, Metodo);
            // Starts identical to xml; the two differ only in the values of masked parameters.
            string xmlLog = xml;
            // Parameters appear in the XML in the order they were added to the list.
            oParametros.Parametros.ForEach(obj =>
            {
                xml += string.Format("<Parametro><Nome>{0}</Nome><Valor>{1}</Valor></Parametro>", obj.Nome, obj.Valor);
                // Same element as the line above, but secret values are replaced by "***".
                xmlLog += string.Format("<Parametro><Nome>{0}</Nome><Valor>{1}</Valor></Parametro>", obj.Nome, ParametroSigiloso(obj.Nome) ? "***" : obj.Valor);
            });
            xml += @"</Parametros></Metodo></Componente></Integrador>";
            xmlLog += @"</Parametros></Metodo></Componente></Integrador>";
            // Used by TempoRetornoProcessamento in the success and timeout log lines; the
            // exception path does not log elapsed time.
            var tempoInicio = DateTime.Now;
            string aux;
            // Key for the exchange. For example, "MF-e" + "ConsultarSAT" + identifier "42" gives
            // "MF-eConsultarSAT42".
            aux = Componente + Metodo + sIdentificador;
            // Logged before sending, so a request that later fails or times out still leaves its
            // masked XML in the log.
            geracaolog.EntrarNaFilaNFCe(dadoslog = new Proxy.Dados_log() { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "VFPe.Envia_Funcao_SAT", Mensagem = "Componente=" + Componente + " Metodo=" + Metodo + " XML=" + xmlLog });
            string aux2;
            try
            {
                // Must run before LerArquivo, which waits on the same key and identifier.
                GravaArquivo(aux, xml);
                // The same configured value, tempoTimeOutMFE, is passed for both time arguments.
                var sResultadoArquivoRetorno = LerArquivo(sIdentificador, aux, Configuracoes.tempoTimeOutMFE, Configuracoes.tempoTimeOutMFE, true);
                if (!string.IsNullOrEmpty(sResultadoArquivoRetorno))
                {
                    // Keeps only the content of the retorno element; everything else in the reply
                    // is dropped.
                    sRetorno = UtilTransfomadores.GetConteudoTag(sResultadoArquivoRetorno, "retorno");
                    // The error summary is built only when retorno is empty and the literal
                    // "<retorno>" does not occur. A reply that contains "<retorno></retorno>"
                    // keeps an empty result and falls into the no-answer branch below.
                    if (string.IsNullOrEmpty(sRetorno) && !sResultadoArquivoRetorno.Contains("<retorno>"))
                    {
                        // Any opening tag left in the extracted text is stripped. If the reply has
                        // neither element, the result reads "ClassName= Message=" with empty
                        // parts.
                        sRetorno = "ClassName=" + UtilTransfomadores.RetornarConteudoEntre(sResultadoArquivoRetorno, "<ClassName>", "</ClassName>").Replace("<ClassName>", "");
                        sRetorno += " Message=" + UtilTransfomadores.RetornarConteudoEntre(sResultadoArquivoRetorno, "<Message>", "</Message>").Replace("<Message>", "");
                    }  
                }
                // Covers a null or empty reply, a retorno holding only whitespace, and an empty
                // error summary, so all of these are reported as a timeout.
                if (String.IsNullOrWhiteSpace(sRetorno))
                {
                    geracaolog.EntrarNaFilaNFCe(dadoslog = new Proxy.Dados_log() { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "VFPe.Envia_Funcao_SAT", Mensagem = proxyutil.TempoRetornoProcessamento(tempoInicio) + "O integrador fiscal não respondeu dentro do prazo de timeout definido pelo sistema (Método=" + Metodo + " Identificador=" + sIdentificador + ")" });
                    // Inherited constant, so callers can compare against it to detect that no
                    // answer arrived.
                    sRetorno = FALHA_COMUNICACAO_INTEGRADOR;
                    aux2 = sRetorno;
                    return aux2;
                }
                // Logs the unmasked result text exactly as it is returned.
                geracaolog.EntrarNaFilaNFCe(dadoslog = new Proxy.Dados_log() { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "VFPe.Envia_Funcao_SAT", Mensagem = proxyutil.TempoRetornoProcessamento(tempoInicio) + "Método=" + Metodo + " retorno: " + sRetorno });
                aux2 = sRetorno;
                return aux2;
            }
            catch (Exception exc)
            {
                // Records both the short message and the full exception text, including the stack
                // trace.
                geracaolog.EntrarNaFilaNFCe(dadoslog = new Proxy.Dados_log() { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "VFPe.Envia_Funcao_SAT", Mensagem = "Mensagem=" + exc.Message + " Erro=" + exc.ToString() });
                // The exception is turned into a returned string containing exc.ToString(), so
                // callers must inspect the text to tell it apart from a normal answer.
                aux2 = "Ocorreu um erro no método " + Metodo + " do Integrador VFPe. Erro=" + exc.ToString();
                return aux2;
            }
        }

        #endregion

        #region Metodos da VFPe

        /// <summary>
        /// Sends numeroSessao, codigoDeAtivacao, cnpjValue and assinaturaCNPJs in that order; only
        /// codigoDeAtivacao is masked in the log.
        /// </summary>
        public String AssociarAssinatura(Int32 numeroSessao, String codigoDeAtivacao, String cnpjValue, String assinaturaCNPJs)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "cnpjValue", Valor = cnpjValue });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "assinaturaCNPJs", Valor = assinaturaCNPJs });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ASSOCIAR_ASSINATURA, oParametros);
        }

        /// <summary>
        /// Integer arguments such as subComando and cUf are stored as values and formatted into the
        /// XML by string.Format.
        /// </summary>
        public String AtivarSAT(Int32 numeroSessao, Int32 subComando, String codigoDeAtivacao, String cnpj, Int32 cUf)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "subComando", Valor = subComando });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "cnpj", Valor = cnpj });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "cUf", Valor = cUf });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ATIVAR_SAT, oParametros);
        }

        /// <summary>
        /// Sends only the session number and activation code; the same two-parameter shape is used
        /// by BloquearSAT, ConsultarStatusOperacional, DesbloquearSAT and ExtrairLogs.
        /// </summary>
        public String AtualizarSoftwareSAT(Int32 numeroSessao, String codigoDeAtivacao)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ATUALIZAR_SOFTWARE_SAT, oParametros);
        }

        public String BloquearSAT(Int32 numeroSessao, String codigoDeAtivacao)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_BLOQUEAR_SAT, oParametros);
        }

        /// <summary>
        /// The key is trimmed and the cancellation data is wrapped before sending.
        /// </summary>
        public String CancelarUltimaVenda(Int32 numeroSessao, String codigoDeAtivacao, String chave, String dadosCancelamento)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            // Removes every "CFe" occurrence; for example "CFe3519" becomes "3519". A null chave
            // throws here, before any logging or sending.
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "chave", Valor = chave.Replace("CFe", "") });
            // The cancellation XML goes through IncludeCdata because parameter values are inserted
            // into the request verbatim.
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "dadosCancelamento", Valor = IncludeCdata(dadosCancelamento) });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CANCELAR_ULTIMA_VENDA, oParametros);
        }

        /// <summary>
        /// The certificado string is sent verbatim without IncludeCdata wrapping.
        /// </summary>
        public String ComunicarCertificadoIcpbrasil(Int32 numeroSessao, String codigoDeAtivacao, String certificado)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "certificado", Valor = certificado });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_COMUNICAR_CERTIFICADO_ICP_BRASIL, oParametros);
        }

        /// <summary>
        /// numeroSessao and cNumeroDeSessao travel as two separate parameters, in that order.
        /// </summary>
        public String ConsultarNumeroSessao(Int32 numeroSessao, String codigoDeAtivacao, Int32 cNumeroDeSessao)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "cNumeroDeSessao", Valor = cNumeroDeSessao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CONSULTAR_NUMERO_SESSAO, oParametros);
        }

        /// <summary>
        /// The only method here that sends no codigoDeAtivacao, so nothing in its request is
        /// masked.
        /// </summary>
        public String ConsultarSAT(Int32 numeroSessao)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CONSULTAR_SAT, oParametros);
        }

        public String ConsultarStatusOperacional(Int32 numeroSessao, String codigoDeAtivacao)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_CONSULTAR_STATUS_OPERACIONAL, oParametros);
        }

        public String DesbloquearSAT(Int32 numeroSessao, String codigoDeAtivacao)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_DESBLOQUEAR_SAT, oParametros);
        }

        /// <summary>
        /// dadosVenda is wrapped with IncludeCdata; nrDocumento is appended after it as given.
        /// </summary>
        public String EnviarDadosVenda(Int32 numeroSessao, String codigoDeAtivacao, String dadosVenda, string nrDocumento)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            // Wrapping keeps the sale XML from being mixed into the request's own element
            // structure.
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "dadosVenda", Valor = IncludeCdata(dadosVenda) });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "nrDocumento", Valor = nrDocumento });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_ENVIAR_DADOS_VENDA, oParametros);
        }

        public String ExtrairLogs(Int32 numeroSessao, String codigoDeAtivacao)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_EXTRAIR_LOGS, oParametros);
        }

        /// <summary>
        /// Builds the same payload shape as EnviarDadosVenda but without nrDocumento, and sends it
        /// under the TesteFimAFim method name.
        /// </summary>
        public String TesteFimAFim(Int32 numeroSessao, String codigoDeAtivacao, String dadosVenda)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "dadosVenda", Valor = IncludeCdata(dadosVenda) });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_TESTE_FIM_A_FIM, oParametros);
        }

        /// <summary>
        /// The only method that sends all three names ParametroSigiloso checks, so the current
        /// code, new code and confirmation all appear as "***" in the log.
        /// </summary>
        public String TrocarCodigoDeAtivacao(Int32 numeroSessao, String codigoDeAtivacao, Int32 opcao, String novoCodigo, String confNovoCodigo)
        {
            ParametrosIntegrador oParametros = new ParametrosIntegrador();
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = numeroSessao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "codigoDeAtivacao", Valor = codigoDeAtivacao });
            // opcao is sent between the current code and the new codes, matching the order in
            // which parameters are added.
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "opcao", Valor = opcao });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "novoCodigo", Valor = novoCodigo });
            oParametros.Parametros.Add(new ParametroIntegrador { Nome = "confNovoCodigo", Valor = confNovoCodigo });
            return Envia_Funcao_MFe(_COMPONENTE, _METODO_TROCAR_CODIGO_DE_ATIVACAO, oParametros);
        }
        
        #endregion

    }
}
