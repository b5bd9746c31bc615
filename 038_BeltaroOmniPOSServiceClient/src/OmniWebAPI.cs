/*
 * Wraps calls to a remote service and to a service running on the same machine. Most methods build
 * a relative URL, escape free-text query values and pass it, with an optional body, to the
 * inherited GetAsync or PostAsync, returning the decoded result directly. A second group ignores
 * the constructor's address. Each of these creates its own HttpClient against localhost on port
 * 1979 or 1978, chosen per call by HelperTools.CheckLocalService, and decodes the JSON reply with
 * Newtonsoft. No state is kept between calls beyond what the base class holds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.LGPDConsentimentosUX;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.ServiceClient
{
	public class OmniWebAPI : ClientApiController
	{
		public OmniWebAPI(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId, null)
		{
		}

		/// <summary>
		/// Only a false pingOmni adds a parameter. For example, Ping(12, false) requests
		/// api/OmniWebAPI/Ping?storeId=12&amp;pingOmni=false, while Ping(12) stops after
		/// storeId=12. InvariantCulture keeps the number free of culture-specific formatting.
		/// </summary>
		public DateTime Ping(int storeId, bool pingOmni = true)
		{
			return base.GetAsync<DateTime>("api/OmniWebAPI/Ping?storeId=" + storeId.ToString(CultureInfo.InvariantCulture) + (pingOmni ? "" : "&pingOmni=false"), null, null);
		}

		public RetDashboard PingDashboard(Dashboard dashbard)
		{
			// The Dashboard object goes in the request body, and the path sits outside the
			// api/OmniWebAPI prefix used by Ping.
			return base.PostAsync<RetDashboard>("BeltaroOperacionalDashboardLojaDashboardLoja/PingLoja", dashbard, null);
		}

		public List<ResponseListConsentimentosUX> ConsultarFinalidadeCadastradaUX()
		{
			return base.GetAsync<List<ResponseListConsentimentosUX>>("BeltaroLgpd/ConsultarFinalidadeCadastrada", null, null);
		}

		public List<AnonimizaItem> BuscaSolicitacaoAnonimizacaoUX(int solicitante, int idloja, int idterminal)
		{
			// The three integers are formatted straight into the query without escaping.
			return base.GetAsync<List<AnonimizaItem>>(string.Format("BeltaroLgpd/SolicitacoesSistemaExterno?idSistemaSolicitante={0}&idLoja={1}&idTerminal={2}", solicitante, idloja, idterminal), null, null);
		}

		public SolicitaAnonimizacaoUXResult ConfirmaAnonimizacaoUX(int solicitanteExterno)
		{
			// Sends no body; the status value 3 and the message text are fixed in the query, so
			// only the request id varies.
			return base.PostAsync<SolicitaAnonimizacaoUXResult>(string.Format("BeltaroLgpd/AlterarStatusSolicitacaoSistemaExterno?idSolicitacaoSistemaExterno={0}&statusSolicitacao=3&mensagem=Registro Processado", solicitanteExterno), null, null);
		}

		public object IncluirFinalidadeConsentimentoUX(List<IncluiConsentimentoUXRequest> incluiConsentimento)
		{
			return base.PostAsync<object>("BeltaroLgpd/IncluirFinalidadeConsentimento", incluiConsentimento, null);
		}

		/// <summary>
		/// chave defaults to the TOKEN_ONETRUST key. A null is replaced by an empty string before
		/// escaping, because Uri.EscapeDataString throws ArgumentNullException on null.
		/// </summary>
		public ResponseTokenUXOneTrust ConsultarConfiguracaoTokenOneTrust(int grupo, string chave = "TOKEN_ONETRUST")
		{
			return base.GetAsync<ResponseTokenUXOneTrust>(string.Format("BeltaroAdmLgpdGestaoSolicitacoes/ConsultarConfiguracao?sigla={0}&idGrupo={1}", Uri.EscapeDataString(chave ?? ""), grupo), null, null);
		}

		public bool UpdateSalesmanPassword(int salesmanId, string password)
		{
			// As with the other text arguments in this class, a null password is sent as an empty
			// value instead of throwing from EscapeDataString.
			return base.GetAsync<bool>(string.Format("api/OmniWebAPI/UpdateSalesmanPassword?salesmanId={0}&password={1}", salesmanId, Uri.EscapeDataString(password ?? "")), null, null);
		}

		public bool UpdateTerminalHostname(int terminalId, string hostname, string ipAddress)
		{
			// Hostname and IP address are escaped separately, so characters such as the colons of
			// an IPv6 address become %3A and stay inside their own parameter.
			return base.GetAsync<bool>(string.Format("api/OmniWebAPI/UpdateTerminalHostname?terminalId={0}&hostname={1}&ipAddress={2}", terminalId, Uri.EscapeDataString(hostname ?? ""), Uri.EscapeDataString(ipAddress ?? "")), null, null);
		}

		public bool SetStoreParameter(int storeId, int parameterId, string parameterValue)
		{
			return base.GetAsync<bool>(string.Format("api/OmniWebAPI/SetStoreParameter?storeId={0}&parameterId={1}&parameterValue={2}", storeId, parameterId, Uri.EscapeDataString(parameterValue ?? "")), null, null);
		}

		public bool UpdateInvoiceSequence(int storeId, string seriesNumber, long sequenceNumber)
		{
			// Only the series text is escaped; the store id and the long sequence number are
			// written as plain numbers.
			return base.GetAsync<bool>(string.Format("api/OmniWebAPI/UpdateInvoiceSequence?storeId={0}&seriesNumber={1}&sequenceNumber={2}", storeId, Uri.EscapeDataString(seriesNumber ?? ""), sequenceNumber), null, null);
		}

		public List<GeoCep> GetCep(string cep)
		{
			return base.GetAsync<List<GeoCep>>("BeltaroGeograficoFederadoGeoCep/GetCep?cep=" + Uri.EscapeDataString(cep ?? ""), null, null);
		}

		public Geografico GetCeps(string filter)
		{
			// filter is appended unchanged after $filter=, with no escaping, unlike the cep value
			// in GetCep.
			return base.GetAsync<Geografico>("BeltaroGeograficoFederadoGeoCepOData/GeoCepView?$filter=" + filter, null, null);
		}

		public CepInViaCep GetCepInViaCep(string cep)
		{
			// Builds only a path of the form {cep}/json/, for example 12345678/json/, resolved
			// against the base address the controller was given; cep is not escaped.
			return base.GetAsync<CepInViaCep>(string.Format("{0}/json/", cep), null, null);
		}

		public List<Model.StkRomaneioAjuste> GetRomaneioAjuste(int storeId)
		{
			return base.GetAsync<List<Model.StkRomaneioAjuste>>("Operacionalwebapi/buscacoletas?idLoja=" + storeId.ToString(), null, null);
		}

		public StkColetaResult SubmitInventoryProduct(List<StkColeta> coletas)
		{
			// The whole list of collection entries is posted in one request, and a single
			// StkColetaResult comes back.
			return base.PostAsync<StkColetaResult>("operacionalwebapi/atualizacoletas", coletas, null);
		}

		/// <summary>
		/// Same requests as MultimidiaWebAPI.GetMedia and GetMediaTn, returning the raw bytes from
		/// the base class.
		/// </summary>
		public byte[] GetMedia(Guid uidDocumento)
		{
			return base.GetAsync("BeltaroFrameworkMultimidia/GetMedia?uidDocumento=" + uidDocumento.ToString() + "&uidGrupoAcesso=null&uidEmpresa=null&uidGrupoEconomico=null&idAmbiente=null&uidusuario=null");
		}

		public byte[] GetMediaTn(Guid uidDocumento)
		{
			return base.GetAsync("BeltaroFrameworkMultimidia/GetMediaThumbnail?uidDocumento=" + uidDocumento.ToString() + "&uidGrupoAcesso=null&uidEmpresa=null&uidGrupoEconomico=null&idAmbiente=null&uidusuario=null");
		}

		/// <summary>
		/// Static and independent of any instance, it asks the local service whether a database
		/// download is running. The 2-second timeout keeps the check short. A timeout or refused
		/// connection surfaces as an exception from .Result, not as false, while a non-success
		/// status returns false.
		/// </summary>
		public static bool DownloadDatabaseInProcess()
		{
			bool result = false;
			using (HttpClient httpClient = new HttpClient())
			{
				// Port 1979 is used when CheckLocalService reports BeltaroOmniPOSService,
				// otherwise 1978; each local method here repeats the same choice.
				httpClient.BaseAddress = new Uri("http://localhost:" + (HelperTools.CheckLocalService("BeltaroOmniPOSService") ? "1979" : "1978") + "/");
				httpClient.DefaultRequestHeaders.Accept.Clear();
				httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				httpClient.Timeout = new TimeSpan(0, 0, 2);
				HttpResponseMessage httpResponseMessage = httpClient.GetAsync("api/DatabaseWebAPI/DownloadDatabaseInProcess").Result;
				if (!httpResponseMessage.IsSuccessStatusCode)
				{
					result = false;
				}
				else
				{
					// bool.Parse accepts true or false in any letter case, with surrounding
					// whitespace, and throws FormatException for any other body.
					result = bool.Parse(httpResponseMessage.Content.ReadAsStringAsync().Result);
				}
			}
			return result;
		}

		public List<string> GetConfigurationFromMaster(string pass)
		{
			// Unlike the other paths here, this one begins with a slash; the pass value is
			// escaped, and a null is sent as empty.
			return base.GetAsync<List<string>>("/api/OmniWebApi/GetConfigurationFromMaster?pass=" + Uri.EscapeDataString(pass ?? ""), null, null);
		}

		/// <summary>
		/// Posts with no body, since content stays null, and waits up to 10 minutes 30 seconds for
		/// the local service to process the order. Any status other than 200 returns an empty
		/// SaleRemoteControlResult instead of throwing.
		/// </summary>
		public SaleRemoteControlResult SaleRemoteControlFaturamentoAutomatico(Guid idpedido)
		{
			StringContent content = null;
			SaleRemoteControlResult result = new SaleRemoteControlResult();
			using (HttpClient httpClient = new HttpClient())
			{
				httpClient.BaseAddress = new Uri("http://localhost:" + (HelperTools.CheckLocalService("BeltaroOmniPOSService") ? "1979" : "1978") + "/");
				httpClient.Timeout = new TimeSpan(0, 10, 30);
				using (HttpResponseMessage httpResponseMessage = httpClient.PostAsync(string.Format("api/SaleRemoteControlWebApi/SaleRemoteControl?idPedido={0}&isFaturamentoAutomatico=true", idpedido), content).Result)
				{
					if (httpResponseMessage.StatusCode == HttpStatusCode.OK)
					{
						result = JsonConvert.DeserializeObject<SaleRemoteControlResult>(httpResponseMessage.Content.ReadAsStringAsync().Result);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Starts from a failure object (false, status 500), but the reply body is deserialized
		/// whatever its status code, so once a response arrives the default is replaced by whatever
		/// the JSON parses to. No timeout is set, so HttpClient's 100-second default applies.
		/// </summary>
		public OmniWebAPI.FiscalConfigResponse FiscalFlowConfig()
		{
			OmniWebAPI.FiscalConfigResponse result = new OmniWebAPI.FiscalConfigResponse
			{
				result = false,
				Message = "Erro desconhecido",
				StatusCode = 500
			};
			using (HttpClient httpClient = new HttpClient())
			{
				httpClient.BaseAddress = new Uri("http://localhost:" + (HelperTools.CheckLocalService("BeltaroOmniPOSService") ? "1979" : "1978") + "/");
				using (HttpResponseMessage httpResponseMessage = httpClient.GetAsync("api/FiscalFlowWebApi/FiscalConfig").Result)
				{
					result = JsonConvert.DeserializeObject<OmniWebAPI.FiscalConfigResponse>(httpResponseMessage.Content.ReadAsStringAsync().Result);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the default HttpClient timeout; on a non-200 reply the freshly constructed, empty
		/// RemoteControlMessagesResult is returned.
		/// </summary>
		public RemoteControlMessagesResult SaleRemoteControlMensagens(Guid idpedido)
		{
			RemoteControlMessagesResult result = new RemoteControlMessagesResult();
			using (HttpClient httpClient = new HttpClient())
			{
				httpClient.BaseAddress = new Uri("http://localhost:" + (HelperTools.CheckLocalService("BeltaroOmniPOSService") ? "1979" : "1978") + "/");
				using (HttpResponseMessage httpResponseMessage = httpClient.GetAsync(string.Format("api/SaleRemoteControlWebApi/SaleRemoteControlMessages?IdPedido={0}", idpedido)).Result)
				{
					if (httpResponseMessage.StatusCode == HttpStatusCode.OK)
					{
						result = JsonConvert.DeserializeObject<RemoteControlMessagesResult>(httpResponseMessage.Content.ReadAsStringAsync().Result);
					}
				}
			}
			return result;
		}

		public PrintDanfeResult SaleRemoteControlPrintDanfe(XmlDanfeInfosToPrint toPrint)
		{
			// Unlike the order-id calls, this one sends its data as a body: the AsJson form of
			// toPrint, encoded as UTF-8 application/json.
			StringContent content = new StringContent(toPrint.AsJson(), Encoding.UTF8, "application/json");
			PrintDanfeResult result = new PrintDanfeResult();
			using (HttpClient httpClient = new HttpClient())
			{
				httpClient.BaseAddress = new Uri("http://localhost:" + (HelperTools.CheckLocalService("BeltaroOmniPOSService") ? "1979" : "1978") + "/");
				using (HttpResponseMessage httpResponseMessage = httpClient.PostAsync("api/SaleRemoteControlWebApi/PrintDanfe", content).Result)
				{
					if (httpResponseMessage.StatusCode == HttpStatusCode.OK)
					{
						result = JsonConvert.DeserializeObject<PrintDanfeResult>(httpResponseMessage.Content.ReadAsStringAsync().Result);
					}
				}
			}
			return result;
		}

		public TransportadoraResponse ListarTransportadoras(string cpfCnpj, string nomeFantasia, string razaoSocial, int pagina, int tamanhoPagina)
		{
			// The three text filters are escaped, with nulls sent as empty values, while pagina
			// and tamanhoPagina go in as plain numbers.
			return base.GetAsync<TransportadoraResponse>(string.Format("BeltaroCadastroBaseCadastroClienteAtacado/ListarTransportadoras?CpfCnpj={0}&nomeFantasia={1}&razaoSocial={2}&pagina={3}&tamanhoPagina={4}", new object[]{Uri.EscapeDataString(cpfCnpj ?? ""), Uri.EscapeDataString(nomeFantasia ?? ""), Uri.EscapeDataString(razaoSocial ?? ""), pagina, tamanhoPagina}), null, null);
		}

		/// <summary>
		/// Reply shape for FiscalFlowConfig: a success flag named result, a message and a numeric
		/// status code.
		/// </summary>
		public class FiscalConfigResponse
		{
			public bool result { get; set; }
			public string Message { get; set; }
			public int StatusCode { get; set; }
		}
	}
}
