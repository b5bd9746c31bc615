/*
 * Calls a fixed authentication service with a GET, sending the three caller values as request
 * headers, and returns the response body parsed as a JSON object. Each asynchronous step is waited
 * on with Result, so the caller's thread blocks until the response arrives.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Beltaro.AppLojaSetup.BV.Util
{
    public class MVAutenticacao
    {
        public JObject Request(string MCXServer, string MCXPortal, string MCXEmpresa)
        {
            string serviceUri = "http://auth.example";

            JObject jsonRetorno = null;

            // A new client is created per call and disposed when the method ends.
            using (var client = new HttpClient())
            {

                // Define a URI
                client.BaseAddress = new Uri(serviceUri);

                // Limpa os headers
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("MCXServer", MCXServer);
                client.DefaultRequestHeaders.Add("MCXPortal", MCXPortal);
                client.DefaultRequestHeaders.Add("MCXEmpresa", MCXEmpresa);

                //Pega a resposta

                using (HttpResponseMessage requestResponse = client.GetAsync("/api/MCXAutenticacao").Result)
                {
                    // Only a 2xx status counts as success.
                    if (requestResponse.IsSuccessStatusCode)
                    {
                        //Pega o resultado como string
                        var responseString = requestResponse.Content.ReadAsStringAsync().Result;
                        // JObject.Parse throws if the body is not a JSON object.
                        jsonRetorno = JObject.Parse(responseString);
                    }
                    else
                    {
                        //Pega a mensagem de erro
                        var result = requestResponse.Content.ReadAsStringAsync().Result;
                        // A failed status ends the call with this fixed code and no status detail.
                        throw new Exception("ERRAUT016");
                    }
                }
            }
            // Reached only after a successful parse, so this is never null.
            return jsonRetorno;
        }

    }
}
