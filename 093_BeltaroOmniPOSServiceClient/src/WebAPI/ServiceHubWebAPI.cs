/*
 * Posts JSON payloads to two routes on a service hub whose URL is passed on each call: a gift-card
 * route and a loyalty route. Each call creates and disposes its own HttpClient, blocks on the
 * response and deserialises a success body. It turns other statuses into an exception through
 * EnsureSuccessStatusCode. Every exception is caught and returned as a response object with Erro
 * set, so neither method throws. The two methods differ in their error-field rule and in the
 * trailing slash on the route.
 */
using System;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient.Promo;
using Beltaro.OmniPOS.ServiceClient.ServiceHub.GiftCard;
using Beltaro.OmniPOS.ServiceClient.ServiceHub.Fidelidade;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    public class ServiceHubWebAPI
    {
        public GiftCardResponse TransactionServiceHub(Object Json, string tipo, string ServiceHubUrl)
        {
            GiftCardResponse retorno = new GiftCardResponse();

            using (HttpClient client = new HttpClient())
            {
                // The body is encoded as UTF-8, as in the loyalty call.
                // Setting ContentType again below drops the charset parameter.
                StringContent Campanha = new StringContent(Json.AsJson(), System.Text.Encoding.UTF8, "application/json");
                client.BaseAddress = new Uri(ServiceHubUrl);
                Campanha.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                client.Timeout = new TimeSpan(0, 2, 0);
                // The Date header carries local time and is set once per call.
                client.DefaultRequestHeaders.Date = DateTime.Now;

                HttpResponseMessage response = null;
                try
                {
                    // tipo is inserted as given, and this route ends with a slash, unlike the
                    // loyalty route.
                    string requestUri = "BeltaroServiceApi/GiftService/" + tipo + "/";
                    // Process-wide. This overrides the broader protocol set that PromoWebApi
                    // assigns, for all later requests in the process.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    response = client.PostAsync(requestUri, Campanha).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        retorno = new GiftCardResponse().FromJson(response.Content.ReadAsStringAsync().Result) as GiftCardResponse;
                                 

                    }
                    else
                    {
                        var result = response.Content.ReadAsStringAsync().Result;
                        // Throws HttpRequestException for the non-success status. The catch below
                        // stores its message, so the body read just above is not returned.
                        response.EnsureSuccessStatusCode();
                    }
                    //verifico se deu erro
                    if (!retorno.codigoErro.IsNullOrEmpty() && retorno.codigoErro !="0")
                    {
                        retorno.Erro = true;
                    }
                }
                catch (Exception ex)
                {
                    // retorno is either the deserialised response or the initial empty one,
                    // depending on where the failure happened.
                    retorno.Erro = true;
                    retorno.Mensagem = ex.Message;
                    return retorno;
                }
            }
            return retorno;
        }

        public FidResponse TransactionServiceHubFidelidade(Object Json, string tipo, string ServiceHubUrl)
        {
            FidResponse retorno = new FidResponse();

            using (HttpClient client = new HttpClient())
            {
                StringContent Campanha = new StringContent(Json.AsJson(), System.Text.Encoding.UTF8, "application/json");
                Campanha.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                client.BaseAddress = new Uri(ServiceHubUrl);
                client.Timeout = new TimeSpan(0, 2, 0);
                client.DefaultRequestHeaders.Date = DateTime.Now;

                HttpResponseMessage response = null;
                try
                {
                    string requestUri = "BeltaroServiceApi/FidelidadeService/" + tipo;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    response = client.PostAsync(requestUri, Campanha).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        retorno = new FidResponse().FromJson(response.Content.ReadAsStringAsync().Result) as FidResponse;
                    }
                    else
                    {
                        var result = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                    //verifico se deu erro
                    if (!retorno.mensagemErro.IsNullOrEmpty() && retorno.resultado != "0")
                    {
                        retorno.Erro = true;
                    }
                }
                catch (Exception ex)
                {
                    retorno.Erro = true;
                    // The exception text goes into mensagemErro, the same field the server uses
                    // for its own errors.
                    retorno.mensagemErro = ex.Message;
                    return retorno;
                }
            }
            return retorno;
        }

    }
}
