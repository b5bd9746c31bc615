/*
 * Asks a remote order endpoint for the status of one order and maps the reply onto
 * LxStatusPedidoEnum. The constructor stores the service base address in a static field, and
 * GetStatusPedido joins a relative path to it. Each request carries identity headers that
 * PreencheHeaders builds from the authentication that ObtemAutenticacao fetches with retries. The
 * static fields are shared by all instances, so every new instance rewrites UrlSource.
 */
using System.Collections.Generic;
using Beltaro.MobHelper;
using Beltaro.MobService.Model;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model.UX;
using log4net;
using System.Net.Http;
using Beltaro.Entities.Enums;
using Beltaro.Entities;
using Beltaro.MobHelper.Helpers;

namespace Beltaro.MobService.Service.UX
{
    public class UXService :IUXService
    {
        static ILog Log = LogManager.GetLogger(typeof(UXService));

        static string UrlSource = string.Empty;
        /// <summary>
        /// Passed to JsonRestApi.Get as its timeout argument.
        /// </summary>
        static int Timeout = 120000;

        public UXService()
        {
            UrlSource = AuthHelper.ObtemUrlService();
            // A trailing slash is added when missing because the relative path in GetStatusPedido
            // has no leading one, so a base ending in 'app' becomes 'app/'.
            if (!UrlSource.EndsWith("/"))
                UrlSource += "/";
        }

        /// <summary>
        /// Tries AuthHelper.GetAutenticacao up to five times with no pause between tries. A null
        /// result or a logged exception moves on to the next try, and the first non-null result is
        /// returned at once, so when all five tries fail the method returns null.
        /// </summary>
        public static Autenticacao ObtemAutenticacao()
        {
            string strAttemptDetail = string.Empty;
            Autenticacao auth = null;
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    auth = AuthHelper.GetAutenticacao();
                    Log.Info("Obteve a seguinte autorizacao: " + (auth == null ? "null" : auth.Empresa + "/" + auth.Usuario));
                    if (auth == null)
                    {
                        continue;
                    }

                    return auth;
                }
                catch (Exception ex)
                {
                    Log.Error("Erro ao obter autorizacao", ex);
                }
            }
            return auth;
        }

        /// <summary>
        /// Returns null, not an empty list, when no authentication was obtained; otherwise it
        /// returns six pairs copied from the authentication plus the application id.
        /// </summary>
        public static IList<KeyValuePair<string, string>> PreencheHeaders()
        {
            Autenticacao autenticacao = ObtemAutenticacao();
            List<KeyValuePair<string, string>> headers = null;

            if (autenticacao != null)
            {
                headers = new List<KeyValuePair<string, string>>();
                headers.Add(new KeyValuePair<string, string>("CurrentCompany", autenticacao.Empresa));
                headers.Add(new KeyValuePair<string, string>("AuthorizationToken", autenticacao.Token));
                headers.Add(new KeyValuePair<string, string>("CurrentUser", autenticacao.Usuario));
                headers.Add(new KeyValuePair<string, string>("AccessGroup", autenticacao.GrupoAcesso));
                headers.Add(new KeyValuePair<string, string>("EconomicGroup", autenticacao.GrupoEconomico));
                headers.Add(new KeyValuePair<string, string>("Environment", autenticacao.Ambiente));
                headers.Add(new KeyValuePair<string, string>("Application", AuthHelper.GetAppIdService()));
                return headers;
            }

            return headers;
        }

		public LxStatusPedidoEnum GetStatusPedido(int idLoja, bool isOnDemand, int idTerminal, string numeroPedido, string cpfCnpj)
		{
			// Integers are formatted with the invariant culture and the bool as True or False, so
			// idLoja 12, isOnDemand true and idTerminal 3 give
			// id_Loja=12&onDemand=True&id_Terminal=3; numeroPedido and cpfCnpj are inserted as
			// given.
			string url = $"BeltaroOperacionalPedidoLojaPedido/GetOrderToPdv?id_Loja={idLoja.ToString(CultureInfo.InvariantCulture)}&onDemand={isOnDemand.ToString(CultureInfo.InvariantCulture)}&id_Terminal={idTerminal.ToString(CultureInfo.InvariantCulture)}&numeropedido={numeroPedido}&cpf={cpfCnpj}";
			Log.Debug($"URL: {url} ");
			PedidoOmsResult retorno = null;

			JsonRestApi helper = new JsonRestApi();
			var status = LxStatusPedidoEnum.Indefinido;

			try
			{
				// May be null when authentication failed; the request is made anyway.
				IList<KeyValuePair<string, string>> headers = PreencheHeaders();

				string jsonResponse = helper.Get(UrlSource + url, headers, Timeout);

				retorno = JsonConvert.DeserializeObject<PedidoOmsResult>(jsonResponse);
				Log.Info($"Response: {jsonResponse}");
				if (retorno.LjvPedidoList != null && retorno.LjvPedidoList.Count > 0)
				{
					// Only the first order counts, and its number is cast straight to the enum, so
					// a value with no matching member passes through unchanged.
					status = (LxStatusPedidoEnum)retorno.LjvPedidoList.First().LxStatusPedido;
				}
				else
				{
					status = LxStatusPedidoEnum.NaoEncontrado;
				}

				return status;
			}
			catch (Exception e)
			{
				Log.Error("Ocorreu um erro ao requisitar o pedido", e);
				// throw; keeps the original stack trace for the caller.
				throw;
			}
		}
	}
}
