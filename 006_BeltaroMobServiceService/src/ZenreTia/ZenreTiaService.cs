/*
 * Wraps a local HTTP API for store data and pre-sale orders: each method fills a URL template
 * starting with ApiPath, sends a GET or POST through JsonRestApi and parses the reply with
 * JObject.Parse. The JObject is returned as object, so callers read it dynamically. Each failure,
 * whether from the request or the parsing, is logged and rethrown.
 */
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using log4net;
using Newtonsoft.Json.Linq;
using System;

namespace Beltaro.MobService.Service.ZenreTia
{
    public class ZenreTiaService : IZenreTiaService
    {
        public static ILog Log = LogManager.GetLogger(typeof(ZenreTiaService));
        /// <summary>
        /// Fixed base address; every URL built below starts with it.
        /// </summary>
        public string ApiPath => "http://localhost:1200";

        public object ObterDadosLoja()
        {
            dynamic retorno= null;
            try
            {
                string url = "{0}/api/loja".FormatWith(ApiPath);

                var dados = new JsonRestApi().Get(url);

                // JObject.Parse needs a JSON object at the top level; a reply that is an array or
                // a plain value throws and reaches the catch.
                retorno = JObject.Parse(dados);


            }
            catch (Exception error)
            {
                Log.Error("Ocorreu um erro ao consultar Api ZenreTia!", error);
                throw error;
            }

            return retorno;
        }

        public object BuscarPreVenda(int numeroFicha, int numeroSequencial)
        {
            dynamic retorno = null;
            try
            {
                string url = "{0}/pedido/BuscarPreVenda?numeroFicha={1}&numeroSequencial={2}".FormatWith(ApiPath, numeroFicha, numeroSequencial);

                var dados = new JsonRestApi().Get(url);

                retorno = JObject.Parse(dados);


            }
            catch (Exception error)
            {
                Log.Error("Ocorreu um erro ao consultar Api ZenreTia!", error);
                throw error;
            }

            return retorno;
        }

        public object ObterPreVendasSemAntecipacaoVendaOtica()
        {
            dynamic retorno = null;
            try
            {
                string url = "{0}/pedido/ObterPreVendasSemAntecipacaoVendaOtica".FormatWith(ApiPath);

                var dados = new JsonRestApi().Get(url);

                retorno = JObject.Parse(dados);


            }
            catch (Exception error)
            {
                Log.Error("Ocorreu um erro ao consultar Api / ZenreTia!", error);
                throw error;
            }

            return retorno;
        }

        public object AssociarVendedorAoPedido(int idPedido, int idVendedor)
        {
            dynamic retorno = null;

            try
            {
                string url = "{0}/pedido/AssociarVendedorAoPedido?idPedido={1}&idVendedor={2}".FormatWith(ApiPath, idPedido, idVendedor);

                // Both ids travel in the query string, and only the URL is passed to Post.
                var dados = new JsonRestApi().Post(url);

                retorno = JObject.Parse(dados);

            }
            catch (Exception error)
            {
                Log.Error("Ocorreu um erro ao associar vendedor no Api / ZenreTia!", error);
                throw error;
            }

            return retorno;
        }

        public object AgruparItens(int idPedido, dynamic groupList)
        {
            dynamic retorno = null;

            try
            {
                string url = "{0}/pedido/AgruparItens?idPedido={1}".FormatWith(ApiPath, idPedido);

                // Here the dynamic groupList is passed to Post along with the URL, and only
                // idPedido goes in the query string.
                var dados = new JsonRestApi().Post(url, groupList);

                retorno = JObject.Parse(dados);

            }
            catch (Exception error)
            {
                Log.Error("Ocorreu um erro ao agrupar itens no Api / ZenreTia!", error);
                throw error;
            }

            return retorno;
        }
    }
}
