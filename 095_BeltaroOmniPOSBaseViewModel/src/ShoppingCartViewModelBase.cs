/*
 * Loads the order list shown by a PreSaleListViewModel by merging orders read from the local
 * database with orders fetched from other terminals through a local client service. It first
 * refuses to continue when an operation is in progress or, in the pre-sale view, when no new list
 * is requested. It then cancels expired payment-link orders and queries local orders with filters
 * chosen by the HABILITA_OMS parameter and the fiscal-printer flag, building one totals row for
 * this terminal. Remote orders and per-terminal totals are appended while a background thread
 * shows elapsed time. The merged list is stored sorted by terminal and descending number, counted
 * into pre-sale, OMS and DAV totals, and used to choose whether the view opens in PreSale or Oms
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Request;
using System.Collections.ObjectModel;
using System.Management;
using Beltaro.OmniPOS.Model;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalPrinter;
using SQLite;

namespace Beltaro.OmniPOS.Base.ViewModel
{
	public abstract partial class ShoppingCartViewModelBase : ViewModelBase
	{
		/// <summary>
		/// Returns true when the list view model has been filled, and false when the list is
		/// blocked or, without OMS, no orders exist. The caller must pass a PreSaleListViewModel,
		/// because every step casts viewModel to that type.
		/// </summary>
		public bool PreSaleListNew(ViewModelBase viewModel, bool isPreSaleView, bool isNew)
		{
			ProcessTools.ClearMemory();

			StatusWindowViewModel.Display("Carregando lista de pré-atendimentos. Aguarde.", "", true);

			(viewModel as PreSaleListViewModel).ViewModel = this;

			(viewModel as PreSaleListViewModel).OmsWithoutPreSale = false;

			// The passed isPreSaleView is replaced here: the pre-sale view is assumed whenever the
			// current operation is a LjvPedido business object, and this value picks the branch
			// below and widens the status filters in every query.
			isPreSaleView = CurrentOperation is Beltaro.OmniPOS.Request.Business.LjvPedido;

			RefreshPreSale = new RefreshPreSaleCommand(viewModel as PreSaleListViewModel);

			if (!isPreSaleView)
			{
				// Outside the pre-sale view the current operation is read as a
				// LjvAtendimentoModel. The list is refused while that operation, or the exchange
				// operation when one exists, is still in the Iniciada state.
				if (((LjvAtendimentoModel)CurrentOperation).LxStatusAtendimento == LxStatusAtendimentoEnum.Iniciada ||
				    CurrentOperationExchange != null &&
				    ((LjvAtendimentoModel)CurrentOperationExchange).LxStatusAtendimento == LxStatusAtendimentoEnum.Iniciada)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs
					{
						Message = "A operação está em andamento.",
						Image = MessageWindowImage.Warning
					});
					return false;
				}
			}
			else
			{
				// In the pre-sale view the list opens only for a new request; otherwise a warning
				// is shown and nothing is loaded.
				if (!isNew)
				{
					var args = new DisplayMessageWindowEventArgs
					{
						Message = "A lista de pré-atendimentos não pode ser mostrada.",
						Buttons = MessageWindowButton.Ok,
						Image = MessageWindowImage.Warning
					};

					DisplayMessage(args);

					return false;
				}
			}

			var requests = new List<ServiceClient.Request.LjvPedido>();

			// Starts as a successful result with empty lists; only the remote fetch below replaces
			// it.
			var ljvPedidoResult = new LjvPedidoResult
			{
				Resultado = true,
				MensagemErro = new List<string>(),
				LjvPedidoList = new List<ServiceClient.Request.LjvPedido>()
			};

			int[] terminalFilter = null;

			// The filter holds the terminals whose totals rows are enabled but not selected,
			// meaning the terminals to exclude. For example, rows {T1, unselected, enabled} and
			// {T2, selected} give the filter [T1]. The same filter excludes the local terminal
			// here and is sent to the remote call.
			if ((viewModel != null) && (viewModel as PreSaleListViewModel).PreSaleListCount != null)
			{
				terminalFilter = (viewModel as PreSaleListViewModel).PreSaleListCount
					.Where(it => it.IndicaSelecionada == false && it.FiltroHabilitado == true).Select(it => it.IdTerminal).ToArray();
				(viewModel as PreSaleListViewModel).PreSaleList.Clear();
			}

			var totalizador = new ObservableCollection<PedidoTotalizador>();

			List<LjvListaPedido> list;

			// Start of the look-back window: with the default of 30 days it is today minus 30 days
			// at midnight, since the value is negated before AddDays.
			var limiteDate = DateTime.Today.AddDays(Parameter.GetParameter<int>("OMS_DIAS_CONSULTA_PRE_ATENDIMENTO", 30) * (-1));
			
			// The status message stays up while expired payment-link orders are cancelled, and
			// passing null afterwards clears it.
			base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Cancelando Link de Pagamento de pedidos vencidos. Aguarde..." });
			Beltaro.OmniPOS.Request.Business.LjvPedido.CancelExpiredOrder();
			base.OnDisplayStatusWindow(null);

			// The local database is queried only when this terminal is not in the exclusion
			// filter.
			if (terminalFilter == null || !terminalFilter.Contains<int>(DatabaseModel.IdTerminal))
			{
				if (FiscalFile.Default.EfetuaOrcamento)
				{
					// With OMS enabled, web-service orders are kept when processed, or when
					// unprocessed but dated inside the look-back window. Orders of any other
					// origin are kept only when dated today. Outside the pre-sale view every row
					// must also be processed.
					if (Parameter.GetParameter<bool>("HABILITA_OMS"))
					{
						
						list = ModelBase<LjvListaPedidoModel>.Query<LjvListaPedido>(it => it.LxTipoPedido != LxTipoPedidoEnum.PreAtendimentoNaoDefinido &&
						                                                                  (isPreSaleView ? true : it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) &&
						                                                                  ((it.LxPedidoOrigem == LxPedidoOrigemEnum.Ws && it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) ||
						                                                                   (it.LxPedidoOrigem == LxPedidoOrigemEnum.Ws && it.LxStatusPedido != LxStatusPedidoEnum.PedidoProcessado && it.DataPedido >= limiteDate) ||
						                                                                   (it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws && it.DataPedido == DateTime.Today)))
						                                 .OrderByDescending(it => it.NumeroPedido).ToList();

						// Processed BeltaroPay orders inside the window are appended after the
						// first query. Each part is ordered by NumeroPedido on its own.
						list.AddRange(ModelBase<LjvListaPedidoModel>.Query<LjvListaPedido>(it => it.LxTipoPedido != LxTipoPedidoEnum.PreAtendimentoNaoDefinido &&
						                                                                         (isPreSaleView ? true : it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) &&
						                                                                         (it.LxPedidoOrigem == LxPedidoOrigemEnum.BeltaroPay && it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado && it.DataPedido >= limiteDate))
						                                .OrderByDescending(it => it.NumeroPedido).ToList());
					}
					else
					{
						// Without OMS, today's non-web-service orders are kept together with
						// non-web-service DAV orders of any date, in both cases leaving out
						// cancelled orders and cancelled sale packages.
						list = ModelBase<LjvListaPedidoModel>.Query<LjvListaPedido>(it => it.LxTipoPedido != LxTipoPedidoEnum.PreAtendimentoNaoDefinido &&
						                                                                  (isPreSaleView ? true : it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) &&
						                                                                  ((it.DataPedido == DateTime.Today && it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws && it.LxStatusPedido != LxStatusPedidoEnum.PacoteVendaCancelado && it.LxStatusPedido != LxStatusPedidoEnum.PedidoCancelado) ||
						                                                                   (it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws && it.LxTipoPedido == LxTipoPedidoEnum.DAV && it.LxStatusPedido != LxStatusPedidoEnum.PacoteVendaCancelado && it.LxStatusPedido != LxStatusPedidoEnum.PedidoCancelado)))
						                                 .OrderByDescending(it => it.NumeroPedido).ToList();
					}
				}
				else
				{

					if (Parameter.GetParameter<bool>("HABILITA_OMS"))
					{
						
						// Same OMS filters as the branch above, applied when the terminal does not
						// issue budgets.
						list = ModelBase<LjvListaPedidoModel>.Query<LjvListaPedido>(it => it.LxTipoPedido != LxTipoPedidoEnum.PreAtendimentoNaoDefinido &&
						                                                                  (isPreSaleView ? true : it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) &&
						                                                                  ((it.LxPedidoOrigem == LxPedidoOrigemEnum.Ws && it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) ||
						                                                                   (it.LxPedidoOrigem == LxPedidoOrigemEnum.Ws && it.LxStatusPedido != LxStatusPedidoEnum.PedidoProcessado && it.DataPedido >= limiteDate) ||
						                                                                   (it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws && it.DataPedido == DateTime.Today)))
						                                 .OrderByDescending(it => it.NumeroPedido).ToList();

						list.AddRange(ModelBase<LjvListaPedidoModel>.Query<LjvListaPedido>(it => it.LxTipoPedido != LxTipoPedidoEnum.PreAtendimentoNaoDefinido &&
						                                                                         (isPreSaleView ? true : it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) &&
						                                                                         (it.LxPedidoOrigem == LxPedidoOrigemEnum.BeltaroPay && it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado && it.DataPedido >= limiteDate))
						                                .OrderByDescending(it => it.NumeroPedido).ToList());
					}
					else
					{
						// Same non-OMS filters as the budget branch above.
						list = ModelBase<LjvListaPedidoModel>.Query<LjvListaPedido>(it => it.LxTipoPedido != LxTipoPedidoEnum.PreAtendimentoNaoDefinido &&
						                                                                  (isPreSaleView ? true : it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado) &&
						                                                                  ((it.DataPedido == DateTime.Today && it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws && it.LxStatusPedido != LxStatusPedidoEnum.PacoteVendaCancelado && it.LxStatusPedido != LxStatusPedidoEnum.PedidoCancelado) ||
						                                                                   (it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws && it.LxTipoPedido == LxTipoPedidoEnum.DAV && it.LxStatusPedido != LxStatusPedidoEnum.PacoteVendaCancelado && it.LxStatusPedido != LxStatusPedidoEnum.PedidoCancelado)))
						                                 .OrderByDescending(it => it.NumeroPedido).ToList();
					}
				}

				// The flag is read by reflection and checked for null before the cast. When it is
				// true, retail-origin orders are kept, and other origins only when they carry a
				// positive NumeroPrevendaDav.
				if (CurrentOperation.GetPropertyValue("UseFiscalPrinter") != null && (bool)CurrentOperation.GetPropertyValue("UseFiscalPrinter") == true)
				{
					list = new List<LjvListaPedido>(list.Where(it => (it.LxPedidoOrigem == LxPedidoOrigemEnum.Varejo || (it.LxPedidoOrigem != LxPedidoOrigemEnum.Varejo && it.NumeroPrevendaDav != null && it.NumeroPrevendaDav > 0))));
				}

				foreach (var it in list)
				{
					// Each local row becomes a request object marked RequestLocal, so local and
					// remote orders share one type in the merged list.
					var request = new ServiceClient.Request.LjvPedido
					              {
						              RequestLocal = true
					              };

					request.CopyPropertiesFrom(it);

					requests.Add(request);
				}
			}
			else
			{
				// The local terminal is excluded, so no local orders are shown and the zero totals
				// row below is used.
				list = new List<LjvListaPedido>();
			}

			if (list.Count > 0)
			{
				// Only the first DescTerminal group becomes a row, tagged with this terminal's id.
				// QtdPedidos counts every non-web-service request, not just that group's: 5 local
				// requests with 2 from the web service give 3.
				totalizador.Add(new List<ServiceClient.Request.LjvPedido>(requests).GroupBy(c => new { c.DescTerminal })
				                                                               .Select(grouped => new PedidoTotalizador
				                                                                                  {
					                                                                                  IdTerminal = DatabaseModel.IdTerminal,
					                                                                                  DescTerminal = grouped.Key.DescTerminal,
					                                                                                  QtdPedidos = requests.Where(it => it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws).Count(),
					                                                                                  IndicaSelecionada = terminalFilter == null || !terminalFilter.Contains<int>(DatabaseModel.IdTerminal),
					                                                                                  FiltroHabilitado = true
				                                                                                  }).FirstOrDefault());
			}
			else
			{
				// With no local orders, a zero-count row is still added, taking its description
				// from the terminal table, so this terminal stays visible in the filter list.
				totalizador.Add(new PedidoTotalizador
								 {
									 IdTerminal = DatabaseModel.IdTerminal,
									 DescTerminal = ModelBase<LjvTerminalModel>.Query<LjvTerminal>(it => it.IdTerminal == DatabaseModel.IdTerminal).FirstOrDefault().DescTerminal,
									 QtdPedidos = 0,
									 IndicaSelecionada = terminalFilter == null || !terminalFilter.Contains<int>(DatabaseModel.IdTerminal),
									 FiltroHabilitado = true
								 });
			}

			// Fetching other terminals' orders is on unless BUSCA_PEDIDO_TERMINAIS is turned off.
			// The client address is the URL parameter and the port parameter joined with a colon.
			if (Parameter.GetParameter<bool>("BUSCA_PEDIDO_TERMINAIS", true))
			{
				var LocalClientUrl = Parameter.GetParameter<string>("LOCAL_CLIENT_URL", "http://localhost");
				var LocalClientPort = Parameter.GetParameter<string>("LOCAL_CLIENT_PORTA", "1979");

				var clienturl = string.Concat(LocalClientUrl, ":", LocalClientPort);

				DisplayStatus(this, new DisplayMessageWindowEventArgs { BottomMessage = string.Concat("Recuperando pedidos dos demais terminais.\n", "Tempo: ", "00:00:00") });

				// A background thread at lowest priority runs TimeThreadFunc to show elapsed time.
				// CountTime is set before the thread starts and cleared once the remote call
				// returns, after which the thread is aborted.
				var timer = new System.Threading.Thread(() => TimeThreadFunc("Recuperando pedidos dos demais terminais.")) { Name = "TimeThread", IsBackground = true, Priority = ThreadPriority.Lowest };

				CountTime = true;

				timer.Start();

				using (var request = new RequestClient(clienturl))
				{
					if (Parameter.GetParameter<bool>("HABILITA_OMS"))
					{
						// With OMS, the first call asks for today's orders with the status list
						// {2}. In the pre-sale view a successful first result is replaced by a
						// second call covering the look-back window with no status list.
						ljvPedidoResult = request.EnumAllPreSales(Parameter.GetParameter<int>("ID_LOJA"), DateTime.Today, DateTime.Today, 0, new List<int> { 2 }, terminalFilter, Parameter.GetParameter<bool>("HABILITA_OMS"));

						if (ljvPedidoResult.Resultado && isPreSaleView)
						{
							ljvPedidoResult = request.EnumAllPreSales(Parameter.GetParameter<int>("ID_LOJA"), limiteDate, DateTime.Today, 0, null, terminalFilter, Parameter.GetParameter<bool>("HABILITA_OMS"));
						}
					}
					else
					{
						// Without OMS, only today's orders are requested, and the status list {2}
						// is sent only outside the pre-sale view.
						ljvPedidoResult = request.EnumAllPreSales(Parameter.GetParameter<int>("ID_LOJA"), DateTime.Today, DateTime.Today, 0, !isPreSaleView ? new List<int> { 2 } : null, terminalFilter, Parameter.GetParameter<bool>("HABILITA_OMS"));
					}
				}

				CountTime = false;

				timer.Abort();

				// Remote orders are appended after the local ones, sorted by descending number.
				// Whatever their order here, the merged list is sorted again below.
				if (ljvPedidoResult.Resultado)
				{
					if (ljvPedidoResult.LjvPedidoList != null && ljvPedidoResult.LjvPedidoList.Count > 0)
					{
						requests.AddRange(ljvPedidoResult.LjvPedidoList.OrderByDescending(it => it.NumeroPedido));
					}

					if (ljvPedidoResult.PedidoTotalizador != null && ljvPedidoResult.PedidoTotalizador.Count > 0)
					{
						foreach (var pedido in ljvPedidoResult.PedidoTotalizador)
						{
							var data = new PedidoTotalizador();

							data.CopyPropertiesFrom(pedido);

							// A failed terminal is shown but cannot be toggled. A terminal
							// reported as "Terminal não selecionado" stays enabled but unselected,
							// so the filter built at the start excludes it again on the next load.
							data.FiltroHabilitado = pedido.Resultado;
							data.IndicaSelecionada = pedido.Resultado && pedido.MensagemErro != "Terminal não selecionado";

							totalizador.Add(data);
						}
					}
				}

				// The remote result's lists are emptied and released before the result itself is
				// dropped, matching the ClearMemory calls around this method.
				LocalClientPort = null;
				if (ljvPedidoResult != null)
				{
					if (ljvPedidoResult.LjvPedidoList != null)
					{
						ljvPedidoResult.LjvPedidoList.Clear();
						ljvPedidoResult.LjvPedidoList = null;
					}

					if (ljvPedidoResult.LjvPedidoVendedorList != null)
					{
						ljvPedidoResult.LjvPedidoVendedorList.Clear();
						ljvPedidoResult.LjvPedidoVendedorList = null;
					}

					ljvPedidoResult = null;
				}
			}

			// Without OMS and with no orders at all, the totals are still published so terminals
			// can be re-selected. Focus then returns to the item code field, and false tells the
			// caller there is no list to show.
			if (!Parameter.GetParameter<bool>("HABILITA_OMS") && requests.Count() == 0)
			{
				DisplayMessage(new DisplayMessageWindowEventArgs
				               {
					               Message = "Não existem pré-atendimentos.",
					               Buttons = MessageWindowButton.Ok,
					               Image = MessageWindowImage.Information
				               });

				( viewModel as PreSaleListViewModel).PreSaleListCount = new ObservableCollection<PedidoTotalizador>(totalizador.OrderBy(it => it.DescTerminal));

				(viewModel as PreSaleListViewModel).ViewModel.RaiseMoveFocus("ItemCode");

				return false;
			}

			(viewModel as PreSaleListViewModel).PreSaleListOriginal = new List<ServiceClient.Request.LjvPedido>(requests.OrderBy(it => it.DescTerminal)
				                                                                                                         .ThenByDescending(it => it.NumeroPedido));

			(viewModel as PreSaleListViewModel).PreSaleListCount = new ObservableCollection<PedidoTotalizador>(totalizador.OrderBy(it => it.DescTerminal));

			(viewModel as PreSaleListViewModel).TotalPreSale = (viewModel as PreSaleListViewModel).PreSaleListOriginal
				.Where(f => f.LxTipoPedido != (byte)LxTipoPedidoEnum.DAV)
				.Count(it => !(it.LxPedidoOrigem == LxPedidoOrigemEnum.Ws ||
				               it.LxPedidoOrigem == LxPedidoOrigemEnum.BeltaroPay));

			(viewModel as PreSaleListViewModel).TotalOms = (viewModel as PreSaleListViewModel).PreSaleListOriginal
				.Where(f => f.LxTipoPedido != (byte)LxTipoPedidoEnum.DAV)
				.Count(it => it.LxPedidoOrigem == LxPedidoOrigemEnum.Ws);

			(viewModel as PreSaleListViewModel).TotalDav = (viewModel as PreSaleListViewModel).PreSaleListOriginal
				.Count(it => it.LxTipoPedido == (byte)LxTipoPedidoEnum.DAV);

			// The working lists are emptied and released; the list view model keeps its own copies
			// built just above.
			if (list != null)
			{
				list.Clear();
				list = null;
			}

			if (requests != null)
			{
				requests.Clear();
				requests = null;
			}

			// Clears the status window opened at the start before memory is reclaimed.
			StatusWindowViewModel.Display("", "", true);
			ProcessTools.ClearMemory();

			// Every non-Ws order counts here, BeltaroPay and DAV included.
			var hasPreSale = (viewModel as PreSaleListViewModel).PreSaleListOriginal
				.Count(it => it.LxPedidoOrigem != LxPedidoOrigemEnum.Ws) > 0;

			// Without OMS the view always opens in pre-sale mode. With OMS it opens there only
			// when local-type orders exist and Oms mode is not already set; otherwise Oms mode is
			// switched on.
			if (!Parameter.GetParameter<bool>("HABILITA_OMS"))
			{
				(viewModel as PreSaleListViewModel).PreSale = true;
			}
			else if (hasPreSale && !(viewModel as PreSaleListViewModel).Oms)
			{
				(viewModel as PreSaleListViewModel).PreSale = true;
			}
			else
			{
				(viewModel as PreSaleListViewModel).Oms = true;
			}

			// Marks an OMS-only situation so the view can react when every order came from the web
			// service.
			if (!hasPreSale)
			{
				(viewModel as PreSaleListViewModel).OmsWithoutPreSale = true;
			}

			(viewModel as PreSaleListViewModel).OnPropertyChanged("OmsOrDavVisible");

			List<ServiceClient.Request.LjvPedido> preSales;

			// With OnlyLinkPgto set, only entries carrying a MerchantOrderId are kept. Either way
			// the list is ordered by terminal, then by descending number, matching
			// PreSaleListOriginal.
			if (OnlyLinkPgto)
			{
				preSales = (viewModel as PreSaleListViewModel).PreSaleList
					.Where(it => it.MerchantOrderId != null)
					.OrderBy(it => it.DescTerminal)
					.ThenByDescending(it => it.NumeroPedido).ToList();
			}
			else
			{
				preSales = (viewModel as PreSaleListViewModel).PreSaleList
					.OrderBy(it => it.DescTerminal)
					.ThenByDescending(it => it.NumeroPedido).ToList();
			}

			(viewModel as PreSaleListViewModel).PreSaleList = new ObservableCollection<ServiceClient.Request.LjvPedido>(preSales);

			(viewModel as PreSaleListViewModel).SelectedPreSale = (viewModel as PreSaleListViewModel).PreSaleList.FirstOrDefault();

			// The first entry becomes the selection, which is null when the list is empty; true is
			// still returned.
			return true;
		}
	}
}
