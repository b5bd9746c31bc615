/*
 * Forwards sale-control and consent calls to a remote web API whose base address is read from
 * configuration under Beltaro.UX.Source. Each method builds a URL from that base, sends it through
 * JsonRestApi with no header list, and returns the reply: the unparsed response for the three sale
 * calls, a parsed JSON tree for the consent post and a typed object for the token lookup. All five
 * methods share one error pattern. An HTTP error that carries a response has its body read, logged
 * and passed to CustomException, while other failures are logged and rethrown. The constructor
 * also sets which TLS versions the process allows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using log4net;
using Beltaro.MobHelper;
using System.Net;
using Beltaro.MobHelper.Helpers;
using Beltaro.MobHelper.Extensions;
using System.Net.Http;
using Beltaro.MobService.Model.LGPD;
using System.Net.Http.Headers;

namespace Beltaro.MobService.Service.UX
{
    public class UXWrapperService : IUXWrapperService
    {
        public static ILog Log = LogManager.GetLogger(typeof(UXWrapperService));
        /// <summary>
        /// Used by the three sale methods; the consent post and the token lookup pass 60000
        /// instead.
        /// </summary>
        private static int Timeout = 240000;
        /// <summary>
        /// Shared by all instances and rewritten by each constructor. The URL templates append
        /// '/api/...' to it, so a configured base that ends in '/' produces a double slash.
        /// </summary>
        private static string UrlSource = string.Empty;
        public UXWrapperService()
        {
            UrlSource = ConfigurationExtension.GetConfiguration("Beltaro.UX.Source", "http://localhost:1979");
            AdaptaProtocolos();
        }

        /// <summary>
        /// Adapta o projeto para a nova política de TLS v1.2
        /// </summary>
        private void AdaptaProtocolos()
        {  
                // ServicePointManager.SecurityProtocol is a static setting, so this assignment
                // applies process-wide to connections opened afterwards, not just to this class;
                // it allows TLS 1.0, 1.1 and 1.2 together.
                ServicePointManager.SecurityProtocol =
                (SecurityProtocolType)(
                    SecurityProtocolType.Tls |
                    SecurityProtocolType.Tls11 |
                    SecurityProtocolType.Tls12);
        }
        /// <summary>
        /// isSmartPos only changes the query: when true, desabilitaImpressora=true is added before
        /// the two ids. The reply is returned as received, without parsing.
        /// </summary>
        public object CancelSale(Guid idAtendimento, int idMotivoCancelamento, bool isSmartPos)
        {
            Log.Debug($"IdAtendimento: {idAtendimento} - IdMotivoCancelamento: {idMotivoCancelamento}");
            try
            {
                JsonRestApi helper = new JsonRestApi();
                string metodo = "";
                if (isSmartPos)
                    metodo = "{0}/api/SaleRemoteControlWebApi/CancelSaleRemote?desabilitaImpressora=true&idAtendimento={1}&idMotivoCancelamento={2}";
                else
                    metodo = "{0}/api/SaleRemoteControlWebApi/CancelSaleRemote?idAtendimento={1}&idMotivoCancelamento={2}";

                // Placeholders are filled in order, so {0} takes UrlSource, {1} the attendance id
                // and {2} the cancellation reason; null is passed as the header list.
                var jsonResponse = helper.Get(metodo.FormatWith(UrlSource, idAtendimento, idMotivoCancelamento), null, Timeout);

                return jsonResponse;
            }
            catch (WebException ex)
            {
                // Response is null when no HTTP reply arrived, for example on a timeout or a
                // refused connection, and those cases are rethrown unchanged.
                HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response;
                if (httpWebResponse == null)
                {
                    Log.Error("Ocorreu um erro ao cancelar o atendimento.", ex);
                    throw;
                }
                // The server's error body is the text passed to CustomException, so callers
                // receive the server's message rather than the WebException.
                var content = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                Log.Error("Ocorreu um erro ao cancelar o atendimento: " + content.ToString());
                throw new CustomException(content.ToString());
            }
            catch (Exception ex)
            {
                // A CustomException thrown in the WebException handler is not caught here, because
                // sibling catch blocks never catch exceptions raised by each other; this block
                // handles only failures from the try body.
                Log.Error("Ocorreu um erro ao cancelar o atendimento.", ex);
                throw;
            }
        }

        /// <summary>
        /// Same flow as CancelSale with a single id in the query; the reply is returned unparsed.
        /// </summary>
        public object GetAtendimentoDetalhe(Guid idAtendimento)
        {
            Log.Debug($"IdAtendimento: {idAtendimento}");
            try
            {
                JsonRestApi helper = new JsonRestApi();

                var jsonResponse = helper.Get("{0}/api/SaleRemoteControlWebApi/GetSaleRemoteControl?idAtendimento={1}"
                                       .FormatWith(UrlSource, idAtendimento), null, Timeout);

                return jsonResponse;
            }
            catch (WebException ex)
            {
                HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response;
                if (httpWebResponse == null)
                {
                    Log.Error("Ocorreu um erro ao obter os detalhes do Atendimento!", ex);
                    throw;
                }
                var content = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                Log.Error("Ocorreu um erro ao obter os detalhes do Atendimento: " + content.ToString());
                throw new CustomException(content.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao obter os detalhes do Atendimento!", ex);
                throw;
            }
        }
        
        /// <summary>
        /// Same pattern keyed by order id, except that the id is logged at Info rather than Debug.
        /// </summary>
        public object SaleRemoteControlMessages(Guid idPedido)
        {
            Log.Info($"idPedido: {idPedido}");
            try
            {
                JsonRestApi helper = new JsonRestApi();

                var jsonResponse = helper.Get("{0}/api/SaleRemoteControlWebApi/SaleRemoteControlMessages?IdPedido={1}"
                                       .FormatWith(UrlSource, idPedido), null, Timeout);

                return jsonResponse;
            }
            catch (WebException ex)
            {
                HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response;
                if (httpWebResponse == null)
                {
                    Log.Error("Ocorreu um erro ao obter as mensagens de processamento da Venda!", ex);
                    throw;
                }
                var content = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                Log.Error("Ocorreu um erro ao obter as mensagens de processamento da Venda: " + content.ToString());
                throw new CustomException(content.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao obter as mensagens de processamento da Venda!", ex);
                throw;
            }
        }

        /// <summary>
        /// Logs the whole request list as JSON before sending, then posts it as a UTF-8 JSON body
        /// with a 60000 timeout.
        /// </summary>
        public object IncluirFinalidadeConsentimentoUX(List<LGPDConsentimentosUX.IncluiConsentimentoUXRequest> incluiConsentimento)
        {
            Log.Info($"Dados de consentimento enviados para o UX: {JsonConvert.SerializeObject(incluiConsentimento)}");
            try
            {
                // Wrapping the text in Uri and taking AbsoluteUri normalises the address; a
                // malformed base throws UriFormatException, which lands in the general catch.
                var uri = new Uri("{0}/api/SaleRemoteControlWebApi/IncluirFinalidadeConsentimentoUX"
                                       .FormatWith(UrlSource)).AbsoluteUri;

                JsonRestApi helper = new JsonRestApi();

                var response = helper.Post(uri, incluiConsentimento, null, 60000, "application/json; charset=utf-8");

                // Deserialising to object makes Newtonsoft return a JToken tree for a JSON object
                // or array, so the caller gets structured data instead of the raw text.
                var jsonResponse = JsonConvert.DeserializeObject<object>(response);

                return jsonResponse;
            }
            catch (WebException ex)
            {
                HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response;
                if (httpWebResponse == null)
                {
                    Log.Error("Ocorreu um erro ao enviar os dados de consentimento para o UX!", ex);
                    throw;
                }
                var content = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                Log.Error("Ocorreu um erro ao enviar os dados de consentimento para o UX: " + content.ToString());
                throw new CustomException(content.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao enviar os dados de consentimento para o UX!", ex);
                throw;
            }
        }

        /// <summary>
        /// Sends grupo and chave in the query string and returns the reply deserialised into the
        /// response type; a body of null yields a null result.
        /// </summary>
        public ResponseTokenUXOneTrust ConsultarConfiguracaoTokenOneTrust(int grupo, string chave)
        {
            Log.Info($"Consulta de Token OneTrust no UX.");
            try
            {
                // AbsoluteUri escapes characters such as spaces in chave before the request is
                // sent.
                var uri = new Uri("{0}/api/SaleRemoteControlWebApi/ConsultarConfiguracaoTokenOneTrust?grupo={1}&chave={2}"
                                       .FormatWith(UrlSource, grupo, chave)).AbsoluteUri;

                JsonRestApi helper = new JsonRestApi();

                var response = helper.Get(uri, null, 60000);

                var jsonResponse = JsonConvert.DeserializeObject<ResponseTokenUXOneTrust>(response);

                return jsonResponse;
            }
            catch (WebException ex)
            {
                // Handled like the other methods: an HTTP error body becomes the CustomException
                // text, while a failure with no response is rethrown.
                HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response;
                if (httpWebResponse == null)
                {
                    Log.Error("Ocorreu um erro ao enviar os dados de consentimento para o UX!", ex);
                    throw;
                }
                var content = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                Log.Error("Ocorreu um erro ao enviar os dados de consentimento para o UX: " + content.ToString());
                throw new CustomException(content.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao enviar os dados de consentimento para o UX!", ex);
                throw;
            }
        }
    }
}
