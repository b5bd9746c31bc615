/*
 * Fetches an exchange-coupon text from an HTTP service and joins smart-POS print entries into one
 * receipt string. The two methods share no state: BuscaCupomTroca decodes the server's reply,
 * while MapearComprovanteTroca reads only the list passed in.
 */
using Beltaro.AppPedido.BV.WebAPI.DS.Class;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Net.Http;
using System.Threading.Tasks;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Class
{
    public class BaseTotem
    {
        public async Task<string> BuscaCupomTroca(string codigoFilial, string data, string ticket, string beltaroTotemUrl, HttpClient httpClient)
        {
            string response = string.Empty;
            // Values are placed into the query as given, and smartPos is always sent as true.
            string parameters = $"/NorleBexPedidoPedido/GetCupomTrocaString?codigoFilial={codigoFilial}&data={data}&ticket={ticket}&smartPos=true";
            var respComprovante = await httpClient.GetAsync(beltaroTotemUrl + parameters);
            // Any status other than 200 returns the empty string.
            if (respComprovante.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body is a JSON string literal, so deserializing yields the plain text.
                response = JsonConvert.DeserializeObject<string>(await respComprovante.Content.ReadAsStringAsync());
            }

            return response;
        }
        public List<string> MapearComprovanteTroca(List<Smartposimpressao> impressoes)
        {
            var comprovanteTroca = new List<string>();
            string conteudoImpressao = string.Empty;
            int index = 0;

            // Lists of 14 or more entries skip positions 0 to 9; shorter lists skip 0 to 4. For
            // example, in a list of 6 entries only position 5 is read.
            if (impressoes.Count >= 14)
            {
                foreach (Smartposimpressao imp in impressoes)
                {
                    if (index >= 10 && imp.TipoImpressao == 2)
                    {
                        conteudoImpressao += imp.ConteudoImpressao;
                    }
                    index++;
                }
                // The result always holds one element, which is empty if nothing matched.
                comprovanteTroca.Add(conteudoImpressao);
            }
            else
            {
                foreach (Smartposimpressao imp in impressoes)
                {
                    if (index >= 5 && imp.TipoImpressao == 2)
                    {
                        conteudoImpressao += imp.ConteudoImpressao;
                    }
                    index++;
                }
                comprovanteTroca.Add(conteudoImpressao);
            }
            return comprovanteTroca;
        }
    }
}
