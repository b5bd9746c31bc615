/*
 * Client for store order endpoints: it fetches orders for a POS terminal, changes an order's
 * status or flag, and asks whether an order was billed. Each public method builds a relative route
 * and may return early with a development simulation. Otherwise it logs the route, calls the
 * inherited GetAsync or PostAsync, logs the result as JSON and returns it. The simulation is
 * governed by the static _Simular settings, shared by all instances. It fires only when a debugger
 * is attached and the machine name is in _computadoresDebugList; CreatePedido then supplies fixed
 * sample orders in place of the GetOrderToPdv response.
 */
using Beltaro.OmniPOS.ServiceClient.Request;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Beltaro.OmniPOS.ServiceClient.WebAPI;

namespace Beltaro.OmniPOS.ServiceClient.PedidoOms
{
	public class PedidoOmsWebAPI : ClientApiController
	{
		#region Variaveis

		/// <summary>
		/// The machine name is lower-cased before the InList check, so these entries are written in
		/// lower case to match.
		/// </summary>
		private List<string> _computadoresDebugList = new List<string>
			{
				"devuser01",
				"devhost01",
				"devhost02",
			};

		#endregion

		#region Constructors

		public PedidoOmsWebAPI(string serviceBusAddress, string userName, string password, string appId)
			: base(serviceBusAddress, userName, password, appId, null)
		{

		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Asks GetOrderToPdv for the orders of a store and terminal, filtered by order number and
		/// customer document, and returns the whole result as received.
		/// </summary>
		public PedidoOmsResult GetLjvPedido(PedidoOmsParameters pedidoOmsParameters)
		{
			// Numeric and boolean parameters are formatted with the invariant culture so the query
			// does not change with the terminal's locale. NumeroPedido and CpfCnpj are strings and
			// are inserted as they are.
			string api =
				$"BeltaroOperacionalPedidoLojaPedido/GetOrderToPdv?id_Loja={pedidoOmsParameters.IdLoja.ToString(CultureInfo.InvariantCulture)}" +
				$"&onDemand={pedidoOmsParameters.IsOnDemand.ToString(CultureInfo.InvariantCulture)}" +
				$"&id_Terminal={pedidoOmsParameters.IdTerminal.ToString(CultureInfo.InvariantCulture)}" +
				$"&numeropedido={pedidoOmsParameters.NumeroPedido}" +
				$"&cpf={pedidoOmsParameters.CpfCnpj}";

			PedidoOmsResult pedidoOmsResult = null;

			#region Simular Chamadas de API em ambiente de desenvolvimento

			if (!_Simular.Nenhum)
			{
				if (_Simular.Todos || _Simular.PedidoOmsWebAPI.On)
				{
					if (System.Diagnostics.Debugger.IsAttached && Environment.MachineName.ToLower().InList(_computadoresDebugList))
					{
						// Thread.Sleep waits in milliseconds. A positive GeneralDelay overrides
						// the per-call Delay, so with the initial values the wait is 2000 ms
						// rather than 5000 ms.
						Thread.Sleep(_Simular.GeneralDelay > 0 ? _Simular.GeneralDelay : _Simular.PedidoOmsWebAPI.Delay);
						// Returns sample orders from CreatePedido, which honours IsOnDemand, with
						// no network call and no logging.
						return CreatePedido(pedidoOmsParameters);
					}
				}
			}
			#endregion
			Logging.Write(Logging.Event.Information, $"Chamando a API {api} no UX", new ParameterHashLog());
			// The result is logged as JSON right after the call and before it is returned.
			pedidoOmsResult = GetAsync<PedidoOmsResult>(api);
			Logging.Write(Logging.Event.Information, $"Retorno da API {api} do UX: \r\n{pedidoOmsResult.AsJson()}", new ParameterHashLog());
			return pedidoOmsResult;
		}

		/// <summary>
		/// Changes the status of one order, sending IdPedido and LxStatusPedido in the query
		/// string.
		/// </summary>
		public PedidoOmsResult SetLjvPedidoStatus(PedidoOmsParameters pedidoOmsParameters)
		{
			string api = $"BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoPDV?id_pedido={pedidoOmsParameters.IdPedido.ToString()}&status={pedidoOmsParameters.LxStatusPedido.ToString(CultureInfo.InvariantCulture)}";
			PedidoOmsResult pedidoOmsResult = null;

			#region Simular Chamadas de API em ambiente de desenvolvimento

			if (!_Simular.Nenhum)
			{
				if (_Simular.Todos || _Simular.SetLjvPedidoStatus.On)
				{
					if (System.Diagnostics.Debugger.IsAttached && Environment.MachineName.ToLower().InList(_computadoresDebugList))
					{
						Thread.Sleep(_Simular.GeneralDelay > 0 ? _Simular.GeneralDelay : _Simular.SetLjvPedidoStatus.Delay);
						// The simulated answer is a bare success with no order list and no
						// messages.
						return new PedidoOmsResult { Resultado = true };
					}
				}
			}
			#endregion

			Logging.Write(Logging.Event.Information, $"Chamando a API {api} no UX", new ParameterHashLog());
			// POST with a null body, since both values already travel in the query string.
			pedidoOmsResult = PostAsync<PedidoOmsResult>(api, null);
			Logging.Write(Logging.Event.Information, $"Retorno da API {api} do UX: \r\n{pedidoOmsResult.AsJson()}", new ParameterHashLog());
			return pedidoOmsResult;
		}

		/// <summary>
		/// Changes a flag on an order. Unlike the status call, the data travels in the request body
		/// as PedidoOmsRequestFlag, which is also logged before sending.
		/// </summary>
		public PedidoOmsResult SetLjvPedidoFlag(PedidoOmsParameters pedidoOmsParameters)
		{
			string api = $"BeltaroOperacionalPedidoLojaPedido/AlteraFlagPedidoPDV";
			PedidoOmsResult pedidoOmsResult = null;

			#region Simular Chamadas de API em ambiente de desenvolvimento

			if (!_Simular.Nenhum)
			{
				if (_Simular.Todos || _Simular.SetLjvPedidoFlag.On)
				{
					if (System.Diagnostics.Debugger.IsAttached && Environment.MachineName.ToLower().InList(_computadoresDebugList))
					{
						Thread.Sleep(_Simular.GeneralDelay > 0 ? _Simular.GeneralDelay : _Simular.SetLjvPedidoFlag.Delay);
						return new PedidoOmsResult { Resultado = true };
					}
				}
			}
			#endregion

			Logging.Write(Logging.Event.Information, $"Chamando a API {api} no UX com os seguintes parametros:\r\n {pedidoOmsParameters.PedidoOmsRequestFlag.AsJson()}", new ParameterHashLog());
			pedidoOmsResult =
				PostAsync<PedidoOmsResult>(api, pedidoOmsParameters.PedidoOmsRequestFlag);

			Logging.Write(Logging.Event.Information, $"Retorno da API {api} do UX: \r\n{pedidoOmsResult.AsJson()}", new ParameterHashLog());
			return pedidoOmsResult;
		}

		/// <summary>
		/// Asks whether an order has been billed, sending only IdPedido; the caller reads the
		/// answer from the returned PedidoOmsResult.
		/// </summary>
		public PedidoOmsResult VerifyOrderHasBilled(PedidoOmsParameters pedidoOmsParameters)
		{
			string api = $"BeltaroOperacionalPedidoLojaPedido/VerifyOrderHasBilled?id_pedido={pedidoOmsParameters.IdPedido.ToString()}";
			PedidoOmsResult pedidoOmsResult = null;

			#region Simular Chamadas de API em ambiente de desenvolvimento

			if (!_Simular.Nenhum)
			{
				if (_Simular.Todos || _Simular.VerifyOrderHasBilled.On)
				{
					if (System.Diagnostics.Debugger.IsAttached && Environment.MachineName.ToLower().InList(_computadoresDebugList))
					{
						Thread.Sleep(_Simular.GeneralDelay > 0 ? _Simular.GeneralDelay : _Simular.SetLjvPedidoStatus.Delay);
						// The simulation reports success whatever order is asked about.
						return new PedidoOmsResult { Resultado = true };
					}
				}
			}
			#endregion

			Logging.Write(Logging.Event.Information, $"Chamando a API do UX: {api}", new ParameterHashLog());
			pedidoOmsResult = GetAsync<PedidoOmsResult>(api);
			Logging.Write(Logging.Event.Information, $"Retorno da API {api} do UX:\r\n{pedidoOmsResult.AsJson()}", new ParameterHashLog());
			return pedidoOmsResult;
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Builds fixed sample orders for the simulation path. Each order has one SKU item of 107
		/// and is marked as a final-customer, store-pickup order from POS, queued for preparation.
		/// </summary>
		internal PedidoOmsResult CreatePedido(PedidoOmsParameters pedidoOmsParameters)
		{

			PedidoOmsResult pedidoOmsResult = new PedidoOmsResult
			{
				LjvPedidoList = new List<LjvPedido>(),
				Resultado = true,
				MensagemErro = new List<string>()
			};

			#region crmPfj

			// One sample customer is reused by every generated order. Only the on-demand order
			// also stores it serialized as JSON in CrmPfjData.
			var crmPfj = new Customer.CrmPfj
			{
				IdCrmPfj = 157,
				CnpjCpf = "12345678909",
				NomeCliente = "Carlos Alberto Souza Lima"
			};

			#endregion

			// On demand yields exactly one order, identified by the requested NumeroPedido, with
			// no payment list.
			if (pedidoOmsParameters.IsOnDemand)
			{
				Guid idPedido = Guid.NewGuid();

				LjvPedido ljvPedido = new LjvPedido
				{
					IdPedido = idPedido,
					IdGpEcon = pedidoOmsParameters.IdGpecon,
					IdLoja = pedidoOmsParameters.IdLoja,
					IdFilialPfj = 147,
					CodLoja = pedidoOmsParameters.CodLoja,
					IdCrmPfj = crmPfj.IdCrmPfj,
					NomeClienteVarejo = crmPfj.NomeCliente,
					IdentificacaoPedido = pedidoOmsParameters.NumeroPedido,
					CpfCnpj = crmPfj.CnpjCpf,
					DataPedido = DateTime.Today,
					QtdeLiquidaTotal = 1,
					QtdeEntregarTotal = 1,
					ValorTotalBruto = decimal.Parse("107"),
					ValorDesconto = null,
					ValorTotalLiquido = decimal.Parse("107"),
					DocCliente = null,
					CodPedidoExterno = null,
					ChannelId = null,
					LxTipoPedido = (byte)LxTipoPedidoEnum.ClienteFinal,
					LxStatusPedido = (byte)LxStatusPedidoEnum.FilaExpressaoPreparacao,
					LxPedidoOrigem = LxPedidoOrigemEnum.POS,
					LxTipoEntrega = (byte)LxTipoEntregaEnum.Retira,
					CrmPfjData = Newtonsoft.Json.JsonConvert.SerializeObject(crmPfj),

					LjvPedidoItemList = new System.Collections.ObjectModel.ObservableCollection<LjvPedidoItem>
						{
							new LjvPedidoItem
							{
								// The item repeats its order's idPedido so item and order refer to
								// each other.
								IdPedido = idPedido,
								IdPedidoItem = Guid.NewGuid(),
								IdSku = 3005,
								SeqItem = 1,
								NumeroSerie = null,
								IndicaEmbrulhaPresente = false,
								QtdeLiquidaItem = 1,
								QtdeEntregarItem = 1,
								PrecoBrutoItem = decimal.Parse("107"),
								DescontoItem = 0,
								ValorItem = decimal.Parse("107"),
								ItemCancelado = false,
								CodBarra = "",
								LxTipoAtendimento = LxTipoAtendimentoEnum.Catalogo,
								UrlImagem = null,
								UrlSite = null,
								IdSeqEntrega = null,
								LxTipoItem = LxTipoItemEnum.Produto,
								IdSkuPreco = 4823,
								IdStkDeposito = 183,
							}
						}
				};
				pedidoOmsResult.LjvPedidoList.Add(ljvPedido);
			}
			else
			{
				// Otherwise three orders are produced with consecutive identifiers starting at
				// NumeroPedido.
				var qtdePedidos = 3;
				int numeroPedido = 0;

				#region Try

				try
				{
					// A value that Int32.Parse rejects, including null or empty, falls to the bare
					// catch and becomes 1. For example, "10" gives orders "10", "11", "12", while
					// "abc" gives "1", "2", "3".
					numeroPedido = Int32.Parse(pedidoOmsParameters.NumeroPedido);
				}
				catch
				{
					numeroPedido = 1;
				}

				#endregion

				// Each pass creates new Guids for the order, item and payment, and the postfix
				// increment in IdentificacaoPedido uses the current number before advancing it.
				for (var pedido = 1; pedido <= qtdePedidos; pedido++)
				{
					Guid idPedido = Guid.NewGuid();

					LjvPedido ljvPedido = new LjvPedido
					{
						IdPedido = idPedido,
						IdGpEcon = pedidoOmsParameters.IdGpecon,
						IdLoja = pedidoOmsParameters.IdLoja,
						IdFilialPfj = 147,
						CodLoja = pedidoOmsParameters.CodLoja,
						IdCrmPfj = crmPfj.IdCrmPfj,
						NomeClienteVarejo = crmPfj.NomeCliente,
						IdentificacaoPedido = (numeroPedido++).ToString(),
						CpfCnpj = crmPfj.CnpjCpf,
						DataPedido = DateTime.Today,
						QtdeLiquidaTotal = 1,
						QtdeEntregarTotal = 1,
						ValorTotalBruto = decimal.Parse("107"),
						ValorDesconto = null,
						ValorTotalLiquido = decimal.Parse("107"),
						DocCliente = null,
						CodPedidoExterno = null,
						ChannelId = null,
						LxTipoPedido = (byte)LxTipoPedidoEnum.ClienteFinal,
						LxStatusPedido = (byte)LxStatusPedidoEnum.FilaExpressaoPreparacao,
						LxPedidoOrigem = LxPedidoOrigemEnum.POS,
						LxTipoEntrega = (byte)LxTipoEntregaEnum.Retira,
						LjvPedidoItemList = new System.Collections.ObjectModel.ObservableCollection<LjvPedidoItem>
						{
							new LjvPedidoItem
							{
								IdPedido = idPedido,
								IdPedidoItem = Guid.NewGuid(),
								IdSku = 3005,
								SeqItem = 1,
								NumeroSerie = null,
								IndicaEmbrulhaPresente = false,
								QtdeLiquidaItem = 1,
								QtdeEntregarItem = 1,
								PrecoBrutoItem = decimal.Parse("107"),
								DescontoItem = 0,
								ValorItem = decimal.Parse("107"),
								ItemCancelado = false,
								CodBarra = "",
								LxTipoAtendimento = LxTipoAtendimentoEnum.Catalogo,
								UrlImagem = null,
								UrlSite = null,
								IdSeqEntrega = null,
								LxTipoItem = LxTipoItemEnum.Produto,
								IdSkuPreco = 4823,
								IdStkDeposito = 183,
							}
						},

						LjvPedidoPgtoList = new System.Collections.ObjectModel.ObservableCollection<LjvPedidoPgto>
						{
							new LjvPedidoPgto
							{
								// Each of these orders also gets one single-installment payment of
								// 107 due today, equal to its net total.
								IdPedidoPgto = Guid.NewGuid(),
								IdPedido = idPedido,
								LxIdTipoPgto = 20,
								IdAdmCartao = 0,
								IdMoedaIndicador = 1,
								Parcela = 1,
								ParcelasCartao = 1,
								Valor = decimal.Parse("107"),
								Vencimento = DateTime.Today
							}
						},
					};
					pedidoOmsResult.LjvPedidoList.Add(ljvPedido);
				}
			}

			return pedidoOmsResult;
		}

		/// <summary>
		/// Returns an empty successful result without calling the service or building any order.
		/// </summary>
		internal PedidoOmsResult SetPedidoStatus(PedidoOmsParameters pedidoOmsParameters)
		{
			return new PedidoOmsResult
			{
				LjvPedidoList = new List<LjvPedido>(),
				Resultado = true,
				MensagemErro = new List<string>()
			};

		}

		#endregion

		#region Classes, Enumeration & Structures

		/// <summary>
		/// Per-call simulation setting: On enables the simulation for that call, and Delay is its
		/// wait in milliseconds, used only when GeneralDelay is not positive.
		/// </summary>
		private class WebApiClass
		{
			public WebApiEnum WebApi { get; set; }
			public bool On { get; set; }
			public int Delay { get; set; }
		}
		/// <summary>
		/// Static, so these values are shared by every instance of this client, and a change
		/// applies to all later calls in the process.
		/// </summary>
		private static class _Simular
		{
			#region Variaveis
			public static bool Nenhum = true;
			public static bool Todos = true;

			public static int GeneralDelay = 2000;

			public static WebApiClass PedidoOmsWebAPI = new WebApiClass { WebApi = WebApiEnum.PedidoOmsWebAPI, On = true, Delay = 5000 };
			public static WebApiClass SetLjvPedidoStatus = new WebApiClass { WebApi = WebApiEnum.SetLjvPedidoStatus, On = true, Delay = 5000 };
			public static WebApiClass SetLjvPedidoFlag = new WebApiClass { WebApi = WebApiEnum.SetLjvPedidoFlag, On = true, Delay = 5000 };
			public static WebApiClass VerifyOrderHasBilled = new WebApiClass { WebApi = WebApiEnum.VerifyOrderHasBilled, On = true, Delay = 5000 };
			#endregion
		}

		/// <summary>
		/// Identifies which call each WebApiClass entry configures.
		/// </summary>
		private enum WebApiEnum
		{
			PedidoOmsWebAPI = 1,
			SetLjvPedidoStatus = 2,
			SetLjvPedidoFlag = 3,
			VerifyOrderHasBilled = 4,
		}
		#endregion
	}
}
