using System;
using System.Net.Http;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.GiftCard;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    /// <summary>
    /// Classe que implementa as chamadas dos serviços de fidelidade via WebAPI
    /// </summary>
    public class WebApiFidelidade : ClientApiController
    {
        /// <summary>
        /// Inicializa new instance of the <see cref="WebApiFidelidade"/> class.
        /// </summary>
        /// <param name="serviceBusAddress">Service bus address.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">Password.</param>
        /// <param name="appId">Identificador da aplicação</param>
        public WebApiFidelidade(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId)
        {
        }

        /// <summary>
        /// Executa resgate de ixrano do programa de fidelidade
        /// </summary>
        /// <param name="cpf">CPF do cliente</param>
        /// <param name="ixrano">Ixrano a tentar resgatar</param>
        /// <param name="codRede">Código da rede/parceira</param>
        /// <param name="codLoja">Código da loja/PDV da rede/parceira</param>
        /// <param name="codVendedor">Código do vendedor/convênio que efetuou o lançamento</param>
        /// <param name="numTerminal">Número do terminal/caixa onde o lançamento está sendo efetuado</param>
        /// <param name="numTicket">Número do ticket/cupom</param>
        /// <param name="senha">Senha do cliente para autorizar o movimento</param>
        /// <param name="codPrograma">Código do programa de fidelidade</param>
        /// <param name="dataReferencia">Data da venda</param>
        /// <returns>Cód de autorização do movimento</returns>
        public string ExecutarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor, string numTerminal, string numTicket, string senha,
            string codPrograma, DateTime dataReferencia)
        {
            // Stays empty only if the call fails, and in that case an exception is thrown before
            // the return.
            string resultado = "";
            // Blocks on .Result, so the calling thread waits for the full HTTP round trip. All
            // text parameters go through Escapar. dataReferencia is formatted here in a fixed
            // year-month-day 'T' hour:minute:second pattern with no time zone, so the server must
            // read it as local time.
            var response = _HttpClient.GetAsync("api/WebApiFidelidade/ExecutarResgateIxrano?cpf=" + Escapar(cpf) + "&ixrano=" + Escapar(ixrano) + "&codRede=" + Escapar(codRede) + "&codLoja=" + Escapar(codLoja) + "&codVendedor=" + Escapar(codVendedor) + "&numTerminal=" + Escapar(numTerminal) + "" +
                                          "&numTicket=" + Escapar(numTicket) + "&senha=" + Escapar(senha) + "&codPrograma=" + Escapar(codPrograma) + "&dataReferencia=" + dataReferencia.ToString("yyyy-MM-ddTHH:mm:ss")).Result;
            // Only a success status reads the body. The body is returned as the raw string, which
            // is the authorization code.
            if (response.IsSuccessStatusCode)
            {
                resultado = response.Content.ReadAsStringAsync().Result;
            }
            else
            {
                // Always throws HttpRequestException here, because the status is known to be
                // non-success. The caller sees an exception, never an empty code.
                response.EnsureSuccessStatusCode();
            }

            return resultado;
        }

        /// <summary>
        /// Consulta o saldo de ixrano do cliente
        /// </summary>
        /// <param name="cpf">CPF</param>
        /// <param name="codRede">Código da rede/parceira</param>
        /// <returns>Saldo de ixrano</returns>
        public string ConsultarSaldoResgate(string cpf, string codRede)
        {
            string resultado = "";
            // Same blocking GET pattern as the redeem call. The balance comes back as the raw
            // response text with no parsing.
            var response = _HttpClient.GetAsync("api/WebApiFidelidade/ConsultarSaldoResgate?cpf=" + Escapar(cpf) + "&codRede=" + Escapar(codRede)).Result;
            if (response.IsSuccessStatusCode)
            {
                resultado = response.Content.ReadAsStringAsync().Result;
            }
            else
            {
                // Always throws on this branch, so a failed query never returns an empty balance.
                response.EnsureSuccessStatusCode();
            }

            return resultado;
        }

        /// <summary>
        /// Cancela um resgate de ixrano executado
        /// </summary>
        /// <param name="cpf">CPF do cliente</param>
        /// <param name="ixrano">Ixrano a tentar resgatar.</param>
        /// <param name="codRede">Código da rede/parceira</param>
        /// <param name="codLoja">Código da loja/PDV da rede/parceira.</param>
        /// <param name="codVendedor">Código do vendedor/convênio que efetuou o lançamento</param>
        /// <param name="numTerminal">Número do terminal/caixa onde o lançamento está sendo efetuado</param>
        /// <param name="numTicket">Número do ticket/cupom.</param>
        /// <param name="codPrograma">Código do programa de fidelidade</param>
        /// <param name="dataReferencia">Data da venda.</param>
        /// <param name="codLancamento">Código do lançamento que será cancelado</param>
        public void CancelarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor, string numTerminal, string numTicket,
            string codPrograma, DateTime dataReferencia, string codLancamento)
        {
            // Cancels a redemption by codLancamento. Unlike the redeem call, it sends no password.
            // The date uses the same fixed pattern as the redeem call.
            var response = _HttpClient.GetAsync("api/WebApiFidelidade/CancelarResgateIxrano?cpf=" + Escapar(cpf) + "&ixrano=" + Escapar(ixrano) + "&codRede=" + Escapar(codRede) + "&codLoja=" + Escapar(codLoja) + "&codVendedor=" + Escapar(codVendedor) + "&numTerminal=" + Escapar(numTerminal) + "" +
                                                "&numTicket=" + Escapar(numTicket) + "&codPrograma=" + Escapar(codPrograma) + "&dataReferencia=" + dataReferencia.ToString("yyyy-MM-ddTHH:mm:ss") + "&codLancamento=" + Escapar(codLancamento)).Result;
            // Nothing is returned, so the only sign of failure is the exception thrown below.
            if (!response.IsSuccessStatusCode)
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Realiza a operação de resgate para o programa de fidelidade (D3).
        /// </summary>
        /// <param name="cpf">Número do CPF do cliente.</param>
        /// <param name="valor">Quantidade de descontos baseado na regra do programa de fidelidade.</param>
        /// <param name="horaLocal">Hora em que o cupom foi emitido (hhmm)</param>
        /// <param name="dataLocal">Data em que o cupom foi emitido (MMddyyyy)</param>
        /// <param name="codigoEmpresa">Empresa para qual será feito o produto.</param>
        /// <param name="codigoLoja">Código da loja onde ocorreu o resgate.</param>
        /// <param name="pdv">Número do PDV.</param>
        /// <param name="numeroDoCupom">Número do cupom fiscal, referente ao resgate.</param>
        /// <param name="vencimentoCartao">Data de vencimento do cartão utilizado no resgate (ex: 032016)</param>
        /// <param name="dataReferencia">Data em que o cupom fiscal foi emitido (yyyy-MM-ddTHH:mm:ss).</param>
        /// <param name="senhaCripto">Senha criptografada do cliente.</param>
        public RespostaSAFE D3ResgateFidelizacao(string cpf, int valor, string horaLocal, string dataLocal, string codigoEmpresa, string codigoLoja, string pdv, string numeroDoCupom, string vencimentoCartao, string dataReferencia, string senhaCripto)
        {
            // valor is formatted with InvariantCulture so no group separator appears; for example,
            // 1500 is sent as "1500". dataReferencia is already a string here and is escaped, so
            // its colons travel as %3A.
            return GetAsync<RespostaSAFE>("api/WebApiFidelidade/D3ResgateFidelizacao?cpf=" + Escapar(cpf) + "" +
                                          "&valor=" + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&horaLocal=" + Escapar(horaLocal) + "" +
                                          "&dataLocal=" + Escapar(dataLocal) + "&codigoEmpresa=" + Escapar(codigoEmpresa) + "&codigoLoja=" + Escapar(codigoLoja) + "" +
                                          "&pdv=" + Escapar(pdv) + "&numeroDoCupom=" + Escapar(numeroDoCupom) + "&vencimentoCartao=" + Escapar(vencimentoCartao) + "" +
                                          "&dataReferencia=" + Escapar(dataReferencia) + "&senhaCripto=" + Escapar(senhaCripto));
        }

        /// <summary>
        /// Realiza a operação de acerto de cancelamento para o programa de de fidelidade (D7).
        /// </summary>
        /// <param name="cpf">Número do CPF do cliente.</param>
        /// <param name="valor">Quantidade de ixrano para cancelar.</param>
        /// <param name="horaLocal">Hora em que o cupom foi emitido (hhmm)</param>
        /// <param name="dataLocal">Data em que o cupom foi emitido (MMddyyyy)</param>
        /// <param name="dataReferencia">Data em que o cupom fiscal foi emitido (yyyy-MM-ddTHH:mm:ss).</param>
        /// <param name="codigoEmpresa">Empresa para qual será feito o produto.</param>
        /// <param name="codigoLoja">Código da loja onde ocorreu a fidelização.</param>
        /// <param name="pdv">Número do PDV.</param>
        /// <param name="nsuSafe">Número do nsu retorno da fidelização.</param>
        /// <param name="doDataHora">Data in que ocorreu o cancelamento da fidelização</param>
        /// <param name="numeroCupom">Número do cupom fiscal, referente a fidelização.</param>
        /// <param name="matriculaFiscal">Matricula do fiscal que está emitindo o cupom.</param>
        /// <param name="tipoIdentificacao">Tipo da identificação do cliente (ex:CPF)</param>
        public RespostaSAFE CancelamentoFidelizacao(string cpf, int valor, string horaLocal, string dataLocal,
                                                    string dataReferencia, string codigoEmpresa, string codigoLoja, string pdv, string nsuSafe,
                                                    string doDataHora, string numeroCupom, string matriculaFiscal, string tipoIdentificacao)
        {
            // The same invariant formatting applies to valor. Every date and time argument is
            // passed through as the caller formatted it, with no check of the documented patterns.
            return GetAsync<RespostaSAFE>("api/WebApiFidelidade/CancelamentoFidelizacao?cpf=" + Escapar(cpf) + "" +
                                          "&valor=" + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&horaLocal=" + Escapar(horaLocal) + "" +
                                          "&dataLocal=" + Escapar(dataLocal) + "&dataReferencia=" + Escapar(dataReferencia) + "&codigoEmpresa=" + Escapar(codigoEmpresa) +
                                          "&codigoLoja=" + Escapar(codigoLoja) + "&pdv=" + Escapar(pdv) + "&nsuSafe=" + Escapar(nsuSafe) + "" +
                                          "&doDataHora=" + Escapar(doDataHora) + "&numeroCupom=" + Escapar(numeroCupom) + "&matriculaFiscal=" + Escapar(matriculaFiscal) + "" +
                                          "&tipoIdentificacao=" + Escapar(tipoIdentificacao));
        }

        /// <summary>
        /// Realiza a operação de consultar a fidelidade do cliente para o programa de fidelidade (D5)
        /// </summary>
        /// <param name="cpf">Número do CPF do cliente.</param>
        /// <param name="horaLocal">Hora em que o cupom foi emitido (hhmm)</param>
        /// <param name="dataLocal">Data em que a consulta ocorreu (MMddyyyy)</param>
        /// <param name="codigoEmpresa">Empresa para qual será feito o produto.</param>
        /// <param name="codigoLoja">Código da loja onde ocorreu o resgate.</param>
        /// <param name="pdv">Número do PDV.</param>
        public RespostaSAFE D5ConsultaFidelizacao(string cpf, string horaLocal, string dataLocal, string codigoEmpresa, string codigoLoja, string pdv)
        {
            // A read-only query. Any errors or the balance arrive inside the returned
            // RespostaSAFE.
            return GetAsync<RespostaSAFE>("api/WebApiFidelidade/D5ConsultaFidelizacao?cpf=" + Escapar(cpf) + "" +
                                          "&horaLocal=" + Escapar(horaLocal) + "&dataLocal=" + Escapar(dataLocal) + "&codigoEmpresa=" + Escapar(codigoEmpresa) + "&codigoLoja=" + Escapar(codigoLoja) +
                                          "&pdv=" + Escapar(pdv));
        }

        /// <summary>
        /// Turns a query value into its URL-encoded form, so characters such as '&amp;', '=', '+'
        /// or spaces cannot split or corrupt the query string. A null value is sent as an empty
        /// parameter rather than being omitted.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? string.Empty : Uri.EscapeDataString(valor);
        }
    }
}
