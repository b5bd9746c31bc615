/*
 * Wraps the store exchange and return actions of BeltaroOperacionalLojaAtendimentoAtendimento.
 * Each method builds a URL or passes an ItemTrocaUX, then calls the inherited GetAsync, whose
 * value is used directly rather than awaited. It stores the outcome in Resultado plus a message
 * field. Every method catches all exceptions and reports them as Resultado = false with the
 * exception text, so failures reach the caller as data rather than as throws. List methods flag
 * only the first element and turn an empty or null reply into a single error entry. All methods
 * except BuscaAtendimentoOrigemDevolucaoUX log the request and the JSON reply.
 */
using Beltaro.OmniPOS.ServiceClient.Model;
using System;
using System.Linq;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    public class BuscaAtendimentoOrigemDevolucaoUXWebAPI : ClientApiController
    {
        public BuscaAtendimentoOrigemDevolucaoUXWebAPI(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId, null)
        {

        }

        /// <summary>
        /// Sends every ItemTrocaUX field as a query parameter, each value inserted as its plain
        /// string form. Resultado becomes true as soon as GetAsync returns, even if the list it
        /// gave is empty or null.
        /// </summary>
        public BuscaAtendimentoOrigemDevolucaoUXResult BuscaAtendimentoOrigemDevolucaoUX(ItemTrocaUX itemTrocaUX)
        {
            var result = new BuscaAtendimentoOrigemDevolucaoUXResult();
            try
            {
                result.AtendimentoTroca = this.GetAsync<System.Collections.Generic.List<AtendimentoTroca>>("BeltaroOperacionalLojaAtendimentoAtendimento/ProcessaTrocaDevolucaoProduto" +
                                                                                                 $"?idAtendimentoTroca={itemTrocaUX.idAtendimentoTroca}" +
                                                                                                 $"&idTransacao={itemTrocaUX.idTransacao}" +
                                                                                                 $"&cnpjLoja={itemTrocaUX.cnpjLoja}" +
                                                                                                 $"&coo={itemTrocaUX.coo}" +
                                                                                                 $"&ecf={itemTrocaUX.ecf}" +
                                                                                                 $"&dataAtendimento={itemTrocaUX.dataAtendimento}" +
                                                                                                 $"&chaveAcesso={itemTrocaUX.chaveAcesso}" +
                                                                                                 $"&numeroNF={itemTrocaUX.numeroNF}" +
                                                                                                 $"&serie={itemTrocaUX.serie}" +
                                                                                                 $"&cpf_cnpjCliente={itemTrocaUX.cpf_cnpjCliente}" +
                                                                                                 $"&codSKU={itemTrocaUX.codSKU}" +
                                                                                                 $"&qtde={itemTrocaUX.qtde}" +
                                                                                                 $"&valorUnitarioInformado={itemTrocaUX.valorUnitarioInformado}");
                result.Resultado = true;
            }
            catch (System.Exception ex)
            {
                // On failure AtendimentoTroca stays unset and only the exception message is
                // carried.
                result.Resultado = false;
                result.Mensagem = ex.Message;
            }
            return result;
        }

        public CancelamentoTrocaDevolucaoUXResult CancelamentoDevolucaoUX(ItemTrocaUX itemTrocaUX)
        {
            var result = new CancelamentoTrocaDevolucaoUXResult();

            try
            {
                // The document identifier is chaveAcesso when present, otherwise "ecf|coo".
                // Example: empty chaveAcesso, ecf 2 and coo 1530 give "2|1530". If ecf and coo
                // both render as empty text, the value is "|", which becomes null and leaves the
                // parameter empty in the URL.
                string IdentificacaoDocumento = ((itemTrocaUX.chaveAcesso.IsNullOrEmpty() ? itemTrocaUX.ecf.ToString() + "|" + itemTrocaUX.coo : itemTrocaUX.chaveAcesso)) == "|" ? null :
                                                                      (itemTrocaUX.chaveAcesso.IsNullOrEmpty() ? itemTrocaUX.ecf.ToString() + "|" + itemTrocaUX.coo : itemTrocaUX.chaveAcesso);
                // Calls CancelaTrocaDevolucaoProdutoLojas; CancelamentoDevolucaoUXLojas below uses
                // the endpoint without the Lojas suffix.
                var url = $"BeltaroOperacionalLojaAtendimentoAtendimento/CancelaTrocaDevolucaoProdutoLojas" +
                          $"?idTransacao={itemTrocaUX.idTransacao}" +
                          $"&idAtendimento={itemTrocaUX.idAtendimentoTroca}" +
                          $"&qtde={itemTrocaUX.qtde}" +
                          $"&IdentificacaoDocumento={IdentificacaoDocumento}" +
                          $"&valorUnitarioInformado={itemTrocaUX.valorUnitarioInformado}";

                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Iniciando a chamada da API:\r\n" + url);

                // The reply object itself becomes the result, replacing the instance created
                // above.
                result = this.GetAsync<CancelamentoTrocaDevolucaoUXResult>(url,null,null);

                // If GetAsync returned null, this line throws, which is why the catch block
                // recreates the result.
                result.Resultado = true;

                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Retorno da chamada da API CancelaTrocaDevolucaoProdutoLojas:\r\n" + result.AsJson());
            }
            catch (System.Exception ex)
            {
                if (result == null)
                    result = new CancelamentoTrocaDevolucaoUXResult();
                result.Resultado = false;
                // GetExceptionMessages is used for both the stored message and the log here.
                result.Mensagem = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.ServerError, $"[ TROCA ENTRE LOJAS ] - Erro ao chamar a API CancelaTrocaDevolucaoProdutoLojas:\r\n{ex.GetExceptionMessages()}");
            }
            return result;
        }

        /// <summary>
        /// Passes the whole ItemTrocaUX as GetAsync's third argument instead of building a query
        /// string, then records the outcome on the list's first element only.
        /// </summary>
        public System.Collections.Generic.List<AtendimentoItemTrocaConsultaLojaResult> ConsultaTrocaDevolucaoProdutoLojasUX(ItemTrocaUX itemTrocaUX)
        {
            var result = new System.Collections.Generic.List<AtendimentoItemTrocaConsultaLojaResult>();
            try
            {
                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Iniciando a chamada da API ConsultaTrocaDevolucaoProdutoLojas com o seguinte parametro:\r\n" + itemTrocaUX.AsJson());

                result = this.GetAsync<System.Collections.Generic.List<AtendimentoItemTrocaConsultaLojaResult>>("BeltaroOperacionalLojaAtendimentoAtendimento/ConsultaTrocaDevolucaoProdutoLojas", null, itemTrocaUX);

                // A null reply makes Count() throw ArgumentNullException, which the catch turns
                // into a one-entry error list.
                if (result.Count() == 0)
                {
                    Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Retorno da chamada da API ConsultaTrocaDevolucaoProdutoLojas:\r\n" + result.AsJson());

                    // An empty reply becomes a single sentinel entry with Resultado false and a
                    // fixed message. It is returned early, so the success log below is skipped.
                    result.Add(new AtendimentoItemTrocaConsultaLojaResult() {Resultado = false, Mensagem = "Não encontrado atendimentos para os filtros informados."});
                    return result;
                }

                // Only the first element is flagged; later elements keep whatever Resultado the
                // reply carried.
                result.FirstOrDefault().Resultado = true;

                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Retorno da chamada da API ConsultaTrocaDevolucaoProdutoLojas:\r\n" + result.AsJson());
            }
            catch (System.Exception ex)
            {
                // A null or empty list gets one appended entry whose error text goes to
                // MensagemErro. A non-empty list reaches here only if something after the fetch
                // threw, and then its first element gets the text in Mensagem instead, so callers
                // must read both fields.
                if (result == null || result.Count() == 0)
                {
                    if (result == null)
                        result = new System.Collections.Generic.List<AtendimentoItemTrocaConsultaLojaResult>();
                    var trocaResult = new AtendimentoItemTrocaConsultaLojaResult();

                    trocaResult.Resultado = false;
                    trocaResult.MensagemErro = ex.Message;

                    result.Add(trocaResult);
                }
                else
                {
                    result.FirstOrDefault().Resultado = false;
                    result.FirstOrDefault().Mensagem = ex.Message;
                }

                Logging.Write(Logging.Event.ServerError, "[ TROCA ENTRE LOJAS ] - Erro ao chamar a API ConsultaTrocaDevolucaoProdutoLojas:\r\n" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Same document-identifier rule and query as CancelamentoDevolucaoUX, but sent to
        /// CancelaTrocaDevolucaoProduto.
        /// </summary>
        public CancelamentoTrocaDevolucaoUXResult CancelamentoDevolucaoUXLojas(ItemTrocaUX itemTrocaUX)
        {
            var result = new CancelamentoTrocaDevolucaoUXResult();

            try
            {
                string IdentificacaoDocumento = ((itemTrocaUX.chaveAcesso.IsNullOrEmpty() ? itemTrocaUX.ecf.ToString() + "|" + itemTrocaUX.coo : itemTrocaUX.chaveAcesso)) == "|" ? null :
                                                                     (itemTrocaUX.chaveAcesso.IsNullOrEmpty() ? itemTrocaUX.ecf.ToString() + "|" + itemTrocaUX.coo : itemTrocaUX.chaveAcesso);

                var url = $"BeltaroOperacionalLojaAtendimentoAtendimento/CancelaTrocaDevolucaoProduto" +
                          $"?idTransacao={itemTrocaUX.idTransacao}" +
                          $"&idAtendimento={itemTrocaUX.idAtendimentoTroca}" +
                          $"&qtde={itemTrocaUX.qtde}" +
                          $"&IdentificacaoDocumento={IdentificacaoDocumento}" +
                          $"&valorUnitarioInformado={itemTrocaUX.valorUnitarioInformado}";

                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Iniciando a chamada da API:\r\n" + url);

                result = this.GetAsync<CancelamentoTrocaDevolucaoUXResult>(url, null, null);

                // As above, a null reply throws here and the catch substitutes a fresh result.
                result.Resultado = true;

                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Retorno da chamada da API CancelaTrocaDevolucaoProduto:\r\n" + result.AsJson());
            }
            catch (System.Exception ex)
            {
                if (result == null)
                    result = new CancelamentoTrocaDevolucaoUXResult();
                result.Resultado = false;
                result.Mensagem = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.ServerError, $"[ TROCA ENTRE LOJAS ] - Erro ao chamar a API CancelaTrocaDevolucaoProduto:\r\n{ex.GetExceptionMessages()}");
            }
            return result;
        }

        /// <summary>
        /// Looks up stores by idUF, codigoIBGE and idGepecon, building the same URL string once for
        /// the log and again for the call.
        /// </summary>
        public System.Collections.Generic.List<BuscaLojasUXResult> BuscaLojasUXResult(RequestLojasTrocaUX lojasTroca)
        {
            var result = new System.Collections.Generic.List<BuscaLojasUXResult>();

            try
            {
                var strParametros = "BeltaroOperacionalLojaAtendimentoAtendimento/BuscaLojas?idUF=" + lojasTroca.idUF + "&codigoIBGE=" + lojasTroca.codigoIBGE + "&idGepecon=" + lojasTroca.idGepecon;
                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Iniciando a chamada da API:\r\n" + strParametros);
                
                result = this.GetAsync<System.Collections.Generic.List<BuscaLojasUXResult>>("BeltaroOperacionalLojaAtendimentoAtendimento/BuscaLojas?idUF=" + lojasTroca.idUF + "&codigoIBGE=" + lojasTroca.codigoIBGE + "&idGepecon=" + lojasTroca.idGepecon, null, null);

                // An empty list makes FirstOrDefault() return null, so this throws
                // NullReferenceException; a null list throws ArgumentNullException. Either way the
                // catch returns a one-entry list holding the exception's full text in
                // MensagemErro, not a "not found" message.
                result.FirstOrDefault().Resultado = true;

                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Retorno da chamada da API BuscaLojas:\r\n" + result.AsJson());
            }
            catch (System.Exception ex)
            {
                if (result == null || result.Count() == 0)
                {
                    if (result == null)
                        result = new System.Collections.Generic.List<BuscaLojasUXResult>();
                    var trocaResult = new BuscaLojasUXResult();
                    trocaResult.Resultado = false;
                    // The stored text comes from GetCompleteExceptionMessage, while the log line
                    // uses GetExceptionMessages.
                    trocaResult.MensagemErro = ex.GetCompleteExceptionMessage();

                    result.Add(trocaResult);
                }
                else
                {
                    result.FirstOrDefault().Resultado = false;
                    result.FirstOrDefault().Mensagem = ex.Message;
                }

                Logging.Write(Logging.Event.ServerError, $"[ TROCA ENTRE LOJAS ] - Erro ao chamar a API BuscaLojas:\r\n{ex.GetExceptionMessages()}");
            }
            return result;
        }

        /// <summary>
        /// Same flow as ConsultaTrocaDevolucaoProdutoLojasUX, sent to
        /// ProcessaTrocaDevolucaoProdutoLojas with ItemTrocaUX as GetAsync's third argument.
        /// </summary>
        public System.Collections.Generic.List<ProcessaTrocaUXResult> ProcessaTrocaDevolucaoUX(ItemTrocaUX itemTrocaUX)
        {
            var result = new System.Collections.Generic.List<ProcessaTrocaUXResult>();
            try
            {
                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Iniciando a chamada da API ProcessaTrocaDevolucaoProdutoLojas com o seguinte parametro:\r\n" + itemTrocaUX.AsJson());

                result = this.GetAsync<System.Collections.Generic.List<ProcessaTrocaUXResult>>("BeltaroOperacionalLojaAtendimentoAtendimento/ProcessaTrocaDevolucaoProdutoLojas", null, itemTrocaUX);

                // The empty-reply sentinel is returned without logging the reply, unlike in the
                // consultation method.
                if (result.Count() == 0)
                {
                    result.Add(new ProcessaTrocaUXResult() {Resultado = false, Mensagem = "Não encontrado atendimentos para os filtros informados."});
                    return result;
                }

                result.FirstOrDefault().Resultado = true;

                Logging.Write(Logging.Event.Information, "[ TROCA ENTRE LOJAS ] - Retorno da chamada da API ProcessaTrocaDevolucaoProdutoLojas:\r\n" + result.AsJson());
            }
            catch (System.Exception ex)
            {
                if (result == null || result.Count() == 0)
                {
                    if (result == null)
                        result = new System.Collections.Generic.List<ProcessaTrocaUXResult>();
                    var trocaResult = new ProcessaTrocaUXResult();
                    trocaResult.Resultado = false;
                    // The stored text is GetCompleteExceptionMessage, while the log below records
                    // only ex.Message.
                    trocaResult.MensagemErro = ex.GetCompleteExceptionMessage();

                    result.Add(trocaResult);
                }
                else
                {
                    result.FirstOrDefault().Resultado = false;
                    result.FirstOrDefault().Mensagem = ex.Message;
                }                

                Logging.Write(Logging.Event.ServerError, "[ TROCA ENTRE LOJAS ] - Erro ao chamar a API ProcessaTrocaDevolucaoProdutoLojas:\r\n" + ex.Message);
            }
            return result;
        }
    }
}
