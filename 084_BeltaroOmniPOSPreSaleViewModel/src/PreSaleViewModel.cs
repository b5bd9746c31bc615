/*
 * Drives the pre-sale (pré-atendimento) and quote (orçamento, DAV) screen of the point of sale. It
 * starts or resumes an order, loads an order picked from a list dialog, adds and removes items,
 * assigns salespeople, and saves, prints or cancels the order. Every operation works on
 * CurrentRequest, an LjvPedido held in the base class's current-operation slot. After each step
 * the Enable* toolbar flags are recomputed from the order's LxStatusPedido, the MontandoLocal flag
 * and MainWindowViewModel.MainMenuPageDav. Save, cancel and item removal pass through named
 * customization hooks that can veto a step or, through Custom_CancelAskAgain, repeat a
 * confirmation.
 */
#region using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Model;
using Beltaro.OmniPOS.PreSale.ViewModel.Command;
using Beltaro.OmniPOS.PreSale.ViewModel.Command.PopupSalesmanCommands;
using Beltaro.OmniPOS.PreSale.ViewModel.Events;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;

#endregion

namespace Beltaro.OmniPOS.PreSale.ViewModel
{
	#region << PreSaleViewModel >>

	/// <summary>
	/// Define a view model padrão para Venda usado pelo POS e as lojas.
	/// </summary>
	public partial class PreSaleViewModel : ShoppingCartViewModelBase
	{
			/// <summary>
			/// Thread that ran the constructor, captured there before the refresh timer starts
			/// raising events on other threads.
			/// </summary>
			private System.Threading.Thread _CurrentThread;
			private Guid? IdEcfOperacao;

		#region Construtores + Métodos Padrão

			/// <summary>
			/// Builds the commands, loads the salesman and intermediator lists, and optionally
			/// starts the order-count timer and the background promotion lookup. NewPreSale is not
			/// called here, so CurrentRequest is unset until a later call creates or loads an
			/// order.
			/// </summary>
			public PreSaleViewModel() : base()
			{
				_RequestIdentifierEnabled = true;

				// In the designer the constructor stops here, so no commands, lists, timers or
				// database reads are created at design time.
				if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
					return;

				//Commands

					BackPrincipal = new BackPrincipalCommand(this);
					SavePreSale = new SavePreSaleCommand(this);
					ClearPreSale = new ClearPreSaleCommand(this);
					CancelPreSale = new CancelPreSaleCommand(this);
					PrintDav = new PrintDavCommand(this);
					PromotionValidate = new PromotionValidateCommand(this);
					CheckPromotionPreSale = new CheckPromotionPreSaleCommand(this);
					ChangePreSaleDavType = new Beltaro.OmniPOS.PreSale.ViewModel.Command.ChangePreSaleDavTypeCommand(this);

					// The list dialog is vetoed at creation by PreSaleListNew, and its closing
					// handler validates and loads the chosen order.
					DisplayPreSaleList = new ShowDialogWindowCommand(this, typeof(PreSaleListView), true);
					DisplayPreSaleList.DialogCreated += DisplayPreSaleList_DialogCreated;
					DisplayPreSaleList.DialogClosing += DisplayPreSaleList_DialogClosing;

					ValidateProduct = new ValidateProductCommand(this);

				//Salesman
					CancelPopupSalesman = new CancelPopupSalesmanCommand(this);
				//ProductSelector
					SearchCustomer = new SearchCustomerCommand(this);
					ClearCustomer = new ClearCustomerCommand(this);
					HidePopup = new HidePopupCommand(this, "ItemCode");

				//LoyaltyInfo
					DisplayLoyaltyInfo = new ShowDialogWindowCommand(this, typeof(LoyaltyCustomQuery), true);
					DisplayLoyaltyInfo.DialogCreated += DisplayLoyaltyInfo_DialogCreated;
				//Events
					PageLoaded = new PageLoadedEvent(this);
					PageUnloaded = new PageUnloadedEvent(this);
					PopUpLateralClosedEvt = new PopUpLateralClosedEvent(this);

				// The title depends on the global DAV flag, and every user message below embeds it
				// in lower case.
				Title = MainWindowViewModel.MainMenuPageDav ? "Orçamento" : "Pré-atendimento";

			    // A placeholder salesman with id -1 and an empty name is added so the combo box
			    // can show "no salesman". Sorting by name puts the empty name first, so
			    // AvailableSalesmen.FirstOrDefault() later picks this placeholder unless another
			    // entry also has an empty name.
			    var storeSalesmen = LjvVendedor.GetStoreSalesmen();
			    storeSalesmen.Add(new LjvVendedor { IdVendedor = -1, NomeVendedor = "" });
			    AvailableSalesmen = new ObservableCollection<LjvVendedor>(storeSalesmen.OrderBy(it => it.NomeVendedor));
			    AvailableIntermediator = new ObservableCollection<LjvIntermediador>(LjvIntermediador.GetIntermediator());

				ItemQuantity = 1;
				IsVisibleGift = Visibility.Collapsed;
				_CurrentThread = Thread.CurrentThread;
				PrevendaCountVisible = Visibility.Collapsed;
				// The parameter is only tested for being positive; the interval is fixed at 500
				// ms. System.Timers.Timer raises Elapsed on a thread-pool thread, so
				// RefreshRequestCount runs off the UI thread.
				if (Parameter.GetParameter("PRE_VENDA_TIMER_REFRESH", 0.5D) > 0)
				{
					PrevendaCountVisible = Visibility.Visible;
					/*Monitora a qtde de pré-venda*/
					TimerRefreshRequestCount = new System.Timers.Timer();
					TimerRefreshRequestCount.Interval = 500;
					TimerRefreshRequestCount.Elapsed += (sender, e) => RefreshRequestCount(true);
					TimerRefreshRequestCount.Enabled = true;
				}

				// Suggested promotions are fetched on a background task only when all three
				// promotion parameters are off.
				if (!Parameter.GetParameter("HABILITA_CAMPANHAS_RESHOP", false) && !Parameter.GetParameter("HABILITA_PROMO", false) && !Parameter.GetParameter("HABILITA_PROMO_BOT", false))
				{
					var taskRecoverPromotionsService = new Task(RefreshSuggestedPromotions);
					taskRecoverPromotionsService.Start();
				}
			}

		#endregion

		#region Commands

			public ICommand BackPrincipal { get; set; }
			public ICommand SavePreSale { get; set; }
			public ICommand PromotionValidate { get; set; }
			public ICommand CheckPromotionPreSale { get; set; }
			public ICommand ClearPreSale { get; set; }
			public ICommand CancelPreSale { get; set; }
			public ICommand PrintDav { get; set; }
			public ICommand CancelPopupSalesman { get; set; }
			public ICommand CancelProductControl { get; set; }
			public ICommand CheckGift { get; set; }
			public ICommand CheckDonation { get; set; }
			public ICommand ChangePreSaleDavType { get; set; }

			public ShowDialogWindowCommand DisplayPreSaleList { get; set; }
			public ShowDialogWindowCommand DisplayLoyaltyInfo { get; set; }

			//Event Command's
			public ICommand PageLoaded { get; set; }
			public ICommand PageUnloaded { get; set; }
			public ICommand PopUpLateralClosedEvt { get; set; }

		#endregion
			/// <summary>
			/// Moves focus to the discount value box whenever the order's DiscountSource reports a
			/// change to IsDiscount.
			/// </summary>
			private void DiscountSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
				if (e.PropertyName == "IsDiscount")
					RaiseMoveFocus("CurrentSale.DiscountSource.DiscountValue");
			}

		#region Controle da tela de seleção de prevenda

			/// <summary>
			/// Runs before the pre-sale list dialog shows; when PreSaleListNew returns false,
			/// setting Cancel keeps the dialog from opening.
			/// </summary>
			private void DisplayPreSaleList_DialogCreated(object sender, DialogCreatedEventArgs e)
			{
				if (!PreSaleListNew(e.ViewModel as ViewModelBase, true, New))
				{
					e.Cancel = true;
					return;
				}
			}
			/// <summary>
			/// Fills the list dialog with today's orders, newest number first, and preselects the
			/// first. The list is refused while an existing order is loaded (New false), and an
			/// error or an empty list cancels the dialog with a message.
			/// </summary>
			private void PreSaleList(DialogCreatedEventArgs e)
			{
				StatusWindowViewModel.Display($"Carregando lista de {Title.ToLower()}. Aguarde.");

				ObservableCollection<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido> preSaleList;

				if (!New)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"A lista de {Title.ToLower()} não pode ser mostrada.", Buttons = MessageWindowButton.Close, Image = MessageWindowImage.Information });
					e.Cancel = true;
					return;
				}

				// The master terminal reads its local database: today's orders whose LxTipoPedido
				// is not 0, each copied into the service-client order type so both branches yield
				// the same list type.
				if (DatabaseModel.IsMasterTerminal)
				{
					preSaleList = new ObservableCollection<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido>();
					foreach (var it in new ObservableCollection<LjvListaPedido>(LjvListaPedido.Query<LjvListaPedido>(it => it.LxTipoPedido != 0 && it.DataPedido == DateTime.Today).OrderByDescending(it => it.NumeroPedido)))
					{
						var p = new Beltaro.OmniPOS.ServiceClient.Request.LjvPedido();
						p.CopyPropertiesFrom(it);
						preSaleList.Add(p);
					}
				}
				else
				{
					Beltaro.OmniPOS.ServiceClient.Request.LjvPedidoResult rPreSales;
					// Other terminals ask the service for this store's orders from today to today;
					// the using block disposes the client before the result is checked.
					using (var serviceClient = new RequestClient())
						rPreSales = serviceClient.EnumPreSale(Parameter.GetParameter<int>("ID_LOJA"), DateTime.Today, DateTime.Today, 0);

					if (!rPreSales.Resultado)
					{
						DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Erro recuperando os pedidos.\r\n{string.Join("\r\n", rPreSales.MensagemErro)}", Image = MessageWindowImage.Error });
						e.Cancel = true;
						return;
					}

					preSaleList = new ObservableCollection<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido>(rPreSales.LjvPedidoList.OrderByDescending(it => it.NumeroPedido));
				}

				// With no orders the dialog is cancelled instead of opening empty.
				if (preSaleList.Count() == 0)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Não existem {Title.ToLower()}.", Buttons = MessageWindowButton.Close, Image = MessageWindowImage.Warning });
					e.Cancel = true;
					return;
				}

				((e.ViewModel as PreSaleListViewModel)).PreSaleList = preSaleList;
				((e.ViewModel as PreSaleListViewModel)).SelectedPreSale = preSaleList.First();

				((e.ViewModel as PreSaleListViewModel)).RaiseMoveFocus("PreSaleList");
				// Clears the status window that was shown while loading.
				StatusWindowViewModel.Display("");
			}

			/// <summary>
			/// Validates the order chosen in the list dialog and loads it. Each rejection sets
			/// Cancel, which keeps the dialog open for another choice, and moves focus back to the
			/// identifier box.
			/// </summary>
			private void DisplayPreSaleList_DialogClosing(object sender, DialogClosingEventArgs e)
			{
				var viewModel = e.ViewModel as PreSaleListViewModel;

				// Closing without confirming only empties the dialog's collections.
				if (!e.DialogResult)
				{
					ClearWindowCollections(viewModel);
					return;
				}

				// A typed identifier takes precedence over the row selection: the row whose
				// IdentificacaoPedido matches becomes the selection, and no match keeps the dialog
				// open.
				if (!String.IsNullOrWhiteSpace(viewModel.RequestIdentifier))
				{
					var r = LjvPedido.Query<LjvPedido>(it => it.IdentificacaoPedido == viewModel.RequestIdentifier).FirstOrDefault();

					viewModel.SelectedPreSale = viewModel.PreSaleList.Where(it => it.IdentificacaoPedido == viewModel.RequestIdentifier).FirstOrDefault();
					if (viewModel.SelectedPreSale == null)
					{
						DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"A identificação do {Title.ToLower()} não foi encontrada.", Image = MessageWindowImage.Warning });
						e.Cancel = true;
						viewModel.RaiseMoveFocus("RequestIdentifier");
						return;
					}
				}

				if (viewModel.SelectedPreSale == null)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Selecione o {Title.ToLower()}.", Buttons = MessageWindowButton.Close, Image = MessageWindowImage.Warning });
					e.Cancel = true;
					viewModel.RaiseMoveFocus("RequestIdentifier");
					return;
				}

				// Orders of Reshopping origin cannot be opened for editing here.
				if (viewModel.SelectedPreSale.LxPedidoOrigem == LxPedidoOrigemEnum.Reshopping)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = $"Este pedido não pode ser alterado, pois trata-se de um pedido showrooming.", Buttons = MessageWindowButton.Close });
					e.Cancel = true;
					viewModel.RaiseMoveFocus("RequestIdentifier");
					return;
				}

				// With the OMS parameter on, an OMS-origin order is released through the web API
				// first; if that call fails the dialog stays open.
				if (Parameter.GetParameter("HABILITA_OMS", false) && (viewModel.SelectedPreSale.LxPedidoOrigem == LxPedidoOrigemEnum.Oms) && !_OmsWebApi(OmsWebApiServiceEnum.LiberarPedido, viewModel.SelectedPreSale.IdPedido, true))
				{
					e.Cancel = true;
					return;
				}

				// An order carrying a MerchantOrderId is re-read by id, and one already authorized
				// by the payment link is refused.
				if (viewModel.SelectedPreSale.MerchantOrderId != null)
				{
					var order = LjvPedido.Query<LjvPedido>(it => it.IdPedido == viewModel.SelectedPreSale.IdPedido).FirstOrDefault();
					if (order != null && order.AlreadyAuthorized())
					{
						DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Este pré-atendimento já foi processado e autorizado pelo Link de Pagamento.", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.Close });
						e.Cancel = true;
						return;
					}
				}

				// When loading fails the order is dropped from the list, so it cannot be picked
				// again in this dialog session.
				if (!SetPreSaleSelected(viewModel.SelectedPreSale.IdPedido, viewModel.SelectedPreSale.RequestLocal, viewModel.SelectedPreSale.IpTerminal))
				{
					viewModel.PreSaleList.Remove(viewModel.SelectedPreSale);
					e.Cancel = true;
					return;
				}
				/*Alterando cor dos pedidos de prevenda*/
				var resources = new ResourceDictionary { Source = new Uri("pack://application:,,,/Beltaro.OmniPOS.Base.ViewModel;component/Assets/Brushes.xaml", UriKind.RelativeOrAbsolute )};
				// DAV orders use the standard brushes, OMS-origin orders the OMS brushes, and all
				// others the standard ones. For example, an OMS order of type T1PRE gets
				// BeltaroColorOms1 and BeltaroColorOms2.
				BeltaroColor1 = CurrentRequest.LxTipoPedido == (byte)LxTipoPedidoEnum.T2CDAV ? (SolidColorBrush)resources["BeltaroColor1"] : (CurrentRequest.LxPedidoOrigem == LxPedidoOrigemEnum.Oms ? (SolidColorBrush)resources["BeltaroColorOms1"] : (SolidColorBrush)resources["BeltaroColor1"]);
				BeltaroColor2 = CurrentRequest.LxTipoPedido == (byte)LxTipoPedidoEnum.T2CDAV ? (SolidColorBrush)resources["BeltaroColor2"] : (CurrentRequest.LxPedidoOrigem == LxPedidoOrigemEnum.Oms ? (SolidColorBrush)resources["BeltaroColorOms2"] : (SolidColorBrush)resources["BeltaroColor2"]);

				// Loading a DAV order switches the whole main menu into DAV mode, which then
				// changes the title and the save rules.
				if (CurrentRequest.LxTipoPedido == (byte)LxTipoPedidoEnum.T2CDAV)
				{
					MainWindowViewModel.MainMenuPageDav = true;
				}

				Title = MainWindowViewModel.MainMenuPageDav ? "Orçamento" : "Pré-atendimento";

				// Releases the dialog's collections only after the order has been loaded.
				ClearWindowCollections(viewModel);

				RaiseMoveFocus("ItemCode");
				OnPropertyChanged(nameof(SaleSubtitle));
			}

		#endregion

		#region PreSale Operations

			public string Title
			{
				get { return _Title; }
				set { SetProperty(ref _Title, value); }
			}
			private string _Title;
			/// <summary>
			/// Backed by the base class's _CurrentOperation; the getter uses "as", so it returns
			/// null when that slot holds something other than an LjvPedido.
			/// </summary>
			public LjvPedido CurrentRequest
			{
				get { return (this._CurrentOperation as LjvPedido); }
				set { SetProperty(ref this._CurrentOperation, value); }
			}
			public bool ClienteRecuperado { get; set; }
			/// <summary>
			/// True while the screen holds a fresh or local order started by NewPreSaleNew, and
			/// false after an order is loaded from the list.
			/// </summary>
			public bool New { get; set; }
			public string DescPreVenda
			{
				get { return _DescPreVenda; }
				set { SetProperty(ref _DescPreVenda, value); }
			}
			private string _DescPreVenda;

			public ObservableCollection<LjvPedidoItem> LjvPedidoItemList
			{
				get { return _LjvPedidoItemList; }
				set { SetProperty(ref _LjvPedidoItemList, value); }
			}
			private ObservableCollection<LjvPedidoItem> _LjvPedidoItemList;

		#endregion

		#region PreSale Toolbar

			public bool EnableSaveRequest
			{
				get { return _EnableSaveRequest; }
				set { SetProperty(ref _EnableSaveRequest, value); }
			}
			private bool _EnableSaveRequest;

			public bool EnableLinkPgtoRequest
			{
				get { return _EnableLinkPgtoRequest; }
				set { SetProperty(ref _EnableLinkPgtoRequest, value); }
			}
			private bool _EnableLinkPgtoRequest;

			public bool ExecuteLinkPgto
			{
				get { return _ExecuteLinkPgto; }
				set { SetProperty(ref _ExecuteLinkPgto, value); }
			}
			private bool _ExecuteLinkPgto;

			public bool EnableClearRequest
			{
				get { return _EnableClearRequest; }
				set { SetProperty(ref _EnableClearRequest, value); }
			}
			private bool _EnableClearRequest;

			public bool EnableCancelRequest
			{
				get { return _EnableCancelRequest; }
				set { SetProperty(ref _EnableCancelRequest, value); }
			}
			private bool _EnableCancelRequest;

			public bool EnableListRequest
			{
				get { return _EnableListRequest; }
				set { SetProperty(ref _EnableListRequest, value); }
			}
			private bool _EnableListRequest;

		#endregion

		#region PreSale Itens

			public bool EnableRemoveItem
			{
				get { return _EnableRemoveItem; }
				set { SetProperty(ref _EnableRemoveItem, value); }
			}
			private bool _EnableRemoveItem;

			/// <summary>
			/// Item discount is allowed only for a looked-up SKU whose LxEmbalagem is not 3 and
			/// whose price is above zero.
			/// </summary>
			public bool EnableDiscountItem
			{
				get
				{
					return SkuResearched != null && SkuResearched.LxEmbalagem != 3 && SkuResearched.Preco > 0;
				}
			}

			/// <summary>
			/// Stock search needs a looked-up SKU with LxEmbalagem other than 3 for which
			/// CatVwProductStock reports stock.
			/// </summary>
			public bool EnableSearchStock
			{
				get
				{
					return SkuResearched != null && SkuResearched.LxEmbalagem != 3 && CatVwProductStock.HasStock(SkuResearched);
				}
			}

		#endregion

		#region PreSale Properties

			/// <summary>
			/// Shares the base class's _CurrentOperationItem slot and reads as null when that slot
			/// holds another item type.
			/// </summary>
			public LjvPedidoItem CurrentItem
			{
				get { return (this._CurrentOperationItem as LjvPedidoItem); }
				set { SetProperty(ref this._CurrentOperationItem, value); }
			}

			public DataRequest FinalizacaoPedido
			{
				get { return _FinalizacaoPedido; }
				set { SetProperty(ref _FinalizacaoPedido, value); }
			}
			private DataRequest _FinalizacaoPedido;

			public bool RequestIdentifierVisible
			{
				get { return _RequestIdentifierVisible; }
				set { SetProperty(ref _RequestIdentifierVisible, value); }
			}
			private bool _RequestIdentifierVisible;

			public bool RequestIdentifierEnabled
			{
				get { return _RequestIdentifierEnabled; }
				set { SetProperty(ref _RequestIdentifierEnabled, value); }
			}
			private bool _RequestIdentifierEnabled;

			/// <summary>
			/// Always false on this screen.
			/// </summary>
			public bool ImprimeComprovantePresente => false;

			public bool IsDiscount
			{
				get { return _IsDiscount; }
				set { SetProperty(ref _IsDiscount, value); }
			}
			private bool _IsDiscount;

			public string PageTitle
			{
				get { return _PageTitle; }
				set {
					SetProperty(ref _PageTitle, value);
				}
			}
			private string _PageTitle;

		#endregion

		#region PreSale Functions

		/// <summary>
		/// Set to true before each confirmation loop; a customization hook can set it to false so
		/// that a vetoed answer ends the loop instead of asking again.
		/// </summary>
		public bool Custom_CancelAskAgain { get; set; }

			/// <summary>
			/// Resets the screen and reuses the local order if one exists, the same as
			/// NewPreSale(false).
			/// </summary>
			public bool NewPreSale()
			{
				return NewPreSale(false);
			}

			/// <summary>
			/// Empties and drops the item list before building a new order. The forced collection
			/// and ProcessTools.ClearMemory run on every reset.
			/// </summary>
			public bool NewPreSale(bool force)
			{

				//Limpando listas
				if (LjvPedidoItemList != null)
					LjvPedidoItemList.Clear();

				LjvPedidoItemList = null;

				GC.Collect();
				ProcessTools.ClearMemory();

				if (NewPreSaleNew(force))
					return true;

				return false;

			}

			/// <summary>
			/// Creates or resumes the working order and recomputes every toolbar flag. With force
			/// false, GetLocalRequest may replace the new object with a stored local order; an
			/// order with an empty IdPedido is then started as new, otherwise it is resumed. It
			/// returns false only when starting a new order fails.
			/// </summary>
			public bool NewPreSaleNew(bool force)
			{

				CurrentRequest = new Beltaro.OmniPOS.Request.Business.LjvPedido();
				CurrentRequest.DiscountSource = new DiscountSource();
				CurrentRequest.DiscountSource.PropertyChanged += DiscountSource_PropertyChanged;
				// SetPreSaleContext runs after this swap so the printer and message handlers
				// attach to whichever object is kept.
				if (!force)
					CurrentRequest = CurrentRequest.GetLocalRequest();
				SetPreSaleContext();

				ClienteRecuperado = true;

				DescPreVenda = "";
				// The order type always follows the global DAV flag, including for a resumed local
				// order.
				CurrentRequest.LxTipoPedido = MainWindowViewModel.MainMenuPageDav ? (byte)LxTipoPedidoEnum.T2CDAV : (byte)LxTipoPedidoEnum.T1PRE;
				New = true;
				if (force || CurrentRequest.IdPedido == Guid.Empty)
				{
					DescPreVenda = "(Novo)";
					StatusWindowViewModel.Display($"Iniciando o {Title.ToLower()}.");

					// A failed start leaves the screen without a usable order and reports failure
					// to the caller.
					if (!CurrentRequest.Start(newRequest: true))
						return false;

					CurrentRequest.NewRequest = true;
				}
				else
				{
					// A resumed order keeps its items, so its salesman selection and totals are
					// rebuilt from them.
					CurrentRequest.Start(newRequest: false);
					SetSalesman();

					CurrentRequest.CalculateTotals();
				}

				LoadCustomer();

				// An order without salesmen gets the -1 placeholder and the combo box shows the
				// first entry, which is normally the empty placeholder.
				if (CurrentRequest.LjvPedidoVendedorList == null || CurrentRequest.LjvPedidoVendedorList.Count == 0)
				{
					CurrentRequest.CurrentSalesman = new LjvVendedor() { IdVendedor = -1, NomeVendedor = "" };
					base.SelectedSalesman = AvailableSalesmen.FirstOrDefault();
				}

				EnableItemCode = true;

				// In DAV mode saving is blocked only for a DAV already printed on the fiscal
				// printer; otherwise a brand-new order cannot be saved until AddNewItem enables
				// the button.
				EnableSaveRequest = MainWindowViewModel.MainMenuPageDav ? !(CurrentRequest.LxTipoPedido == (byte)LxTipoPedidoEnum.T2CDAV && CurrentRequest.IndicaImpressoECF == true) : !CurrentRequest.NewRequest;
				EnableLinkPgtoRequest = EnableSaveRequest && Parameter.GetParameter("LINXPAY_HABILITA", false);
				// Outside DAV mode, clearing is enabled only when the status is none of 0, 1 or 2;
				// cancelling is enabled only for status 1 or 2.
				EnableClearRequest = MainWindowViewModel.MainMenuPageDav ? true : !CurrentRequest.LxStatusPedido.InList(new byte[] { 0, 1, 2 });
				EnableCancelRequest = CurrentRequest.LxStatusPedido.InList(new byte[] { 1, 2 });
				EnableListRequest = true;
				EnableRemoveItem = !CurrentRequest.NewRequest;

				// A new or local order is always editable on this terminal.
				MontandoLocal = true;

				RefreshCustomer(CurrentRequest.CpfCnpj, CurrentRequest.IdPedido == Guid.Empty || CurrentRequest.CurrentCustomer == null);

				ItemQuantity = 1;

				// Restores the standard brushes, since loading an OMS order may have switched
				// them.
				ResourceDictionary resources = new ResourceDictionary { Source = new Uri("pack://application:,,,/Beltaro.OmniPOS.Base.ViewModel;component/Assets/Brushes.xaml", UriKind.RelativeOrAbsolute)};
				BeltaroColor1 = (SolidColorBrush)resources["BeltaroColor1"];
				BeltaroColor2 = (SolidColorBrush)resources["BeltaroColor2"];

				RaiseMoveFocus("ItemCode");
				ProductListScrollToEnd();
				SetCurrentItem();

				StatusWindowViewModel.Display("");

				return true;
			}

			/// <summary>
			/// Loads the order by id; the result is that of SetPreSaleSelectedNew.
			/// </summary>
			public bool SetPreSaleSelected(Guid requestId, bool requestLocal, string ipTerminal)
			{
				if (SetPreSaleSelectedNew(requestId, requestLocal, ipTerminal))
					return true;

				return false;

			}

			/// <summary>
			/// Loads an existing order into the screen and derives the editing rights from its
			/// status. Status 2 is taken over by moving it to 1, which sets MontandoLocal; an order
			/// found already at 1 leaves MontandoLocal false, and that disables item entry, removal
			/// and cancelling. It returns false when the order cannot be read or its status cannot
			/// be changed.
			/// </summary>
			public bool SetPreSaleSelectedNew(Guid requestId, bool requestLocal, string ipTerminal)
			{
				var request = new LjvPedido();

				// Set message window display
				request = new LjvPedido();
				// The request is started as new so it has its collections before GetRequest fills
				// it from the given id.
				request.Start(newRequest: true);

				request.IdPedido = requestId;

				request.DisplayStatusWindow += DisplayStatus;
				request.DisplayMessageWindow += DisplayMessage;

				DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = $"Recuperando o {Title.ToLower()} {CurrentRequest.NumeroPedido}." });

				// requestLocal and ipTerminal tell GetRequest where to read the order from.
				if (!request.GetRequest(requestLocal, ipTerminal))
					return false;

				this.CurrentRequest = request;

				SetPreSaleContext();

				// MontandoLocal is taken from the status before the change below, so only an order
				// found at status 2 becomes editable here.
				MontandoLocal = CurrentRequest.LxStatusPedido == 2;

				if (CurrentRequest.LxStatusPedido == 2)
				{
					CurrentRequest.LxStatusPedido = 1;

					// If the status change cannot be persisted, the screen is reset to a new order
					// and loading fails.
					if (!CurrentRequest.SetPedidoStatus($"Alterando o status do {Title} \"{CurrentRequest.NumeroPedido}\"", Title))
					{
						NewPreSale();
						return false;
					}
				}

				// Builds the status suffix of the label. For example, order 123 loaded at status 2
				// becomes status 1 with MontandoLocal true and reads "(123 - Alterando)"; found at
				// status 1 it reads "(123 - Montando)".
				var sStatus =
					CurrentRequest.LxStatusPedido == 0 ? "" :
					CurrentRequest.LxStatusPedido == 1 ? (MontandoLocal ? " - Alterando" : " - Montando") :
					CurrentRequest.LxStatusPedido == 2 ? "" :
					CurrentRequest.LxStatusPedido == 3 ? " - Encerrando" :
					CurrentRequest.LxStatusPedido == 4 ? " - Cancelada" :
					CurrentRequest.LxStatusPedido == 5 ? " - Encerrada" :
					"";

				SetSalesman();
				// Each item gets the salesman of its first item-salesman link, and SalesmanVisible
				// marks items whose salesman differs from the order's.
				foreach (var it in request.LjvPedidoItemList)
				{
					if (it.LjvPedidoItemVendedorList.Count > 0)
					{
						var idVendedor = it.LjvPedidoItemVendedorList.FirstOrDefault().LjvPedidoVendedorRef.IdVendedor;
						it.CurrentSalesman = LjvVendedor.Query<LjvVendedor>(it2 => it2.IdVendedor == idVendedor).FirstOrDefault();
					}

					if (request.CurrentSalesman != null && it.CurrentSalesman != null)
						it.SalesmanVisible = it.CurrentSalesman.IdVendedor != request.CurrentSalesman.IdVendedor;
				}

				DescPreVenda = $"({CurrentRequest.NumeroPedido}{sStatus})";

				// Items can be typed only for status 0 or 1 and only when this terminal took the
				// order over.
				EnableItemCode = CurrentRequest.LxStatusPedido.InList(new byte[] { 0, 1 }) && MontandoLocal;

				// In DAV mode an open order can be saved unless it is a DAV already printed;
				// otherwise it also needs MontandoLocal.
				EnableSaveRequest = MainWindowViewModel.MainMenuPageDav ? CurrentRequest.LxStatusPedido.InList(new byte[] { 0, 1 }) && (CurrentRequest.LxTipoPedido != (byte)LxTipoPedidoEnum.T2CDAV || CurrentRequest.IndicaImpressoECF != true) : CurrentRequest.LxStatusPedido.InList(new byte[] { 0, 1 }) && MontandoLocal;
				EnableLinkPgtoRequest = EnableSaveRequest && Parameter.GetParameter("LINXPAY_HABILITA", false) && !CurrentRequest.AtendimentoPedidoOms;
				EnableClearRequest = MainWindowViewModel.MainMenuPageDav ? true : !CurrentRequest.LxStatusPedido.InList(new byte[] { 0, 1, 2 });
				EnableCancelRequest = CurrentRequest.LxStatusPedido.InList(new byte[] { 1, 2 }) && MontandoLocal;
				// The list button stays off while an existing order is loaded; the list dialog
				// also refuses to open in that state.
				EnableListRequest = false;
				EnableRemoveItem = CurrentRequest.LxStatusPedido.InList(new byte[] { 0, 1 }) && MontandoLocal;

				New = false;

				CurrentRequest.NewRequest = false;

				if (CurrentRequest.LjvPedidoVendedorList == null || CurrentRequest.LjvPedidoVendedorList.Count == 0)
				{
					CurrentRequest.CurrentSalesman = new LjvVendedor() { IdVendedor = -1, NomeVendedor = "" };
					base.SelectedSalesman = AvailableSalesmen.FirstOrDefault();
				}

				//Recuperando código do cliente atual
				if (CurrentRequest.IdCrmPfj.GetValueOrDefault() != 0)
				{
					// When the order names a customer, it is re-read through the customer service
					// using the store's network and code and the CPF of the terminal's cash
					// operator.
					using (var serviceClient = BeltaroActivator.CreateInstance<CustomerClient>())
					{
						//Recuperando campo vendedor do cliente atual
						var operadorCaixa = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == MainWindowViewModel.Current.TerminalStatus.IdOperadorCaixaLoja).FirstOrDefault();

						var r = serviceClient.GetCustomer(CurrentRequest.IdCrmPfj.Value, CurrentRequest.LjvLojaRef.CodBandeiraRede, CurrentRequest.LjvLojaRef.CodLoja, operadorCaixa.Cpf);
						// A failed call with error messages, or an empty result, clears the
						// customer id; otherwise the first returned customer becomes the order's
						// customer.
						if (!r.Resultado && r.MensagemErro != null)
						{
							CurrentRequest.IdCrmPfj = null;
						}
						else if (r.CrmPfjList.Count() == 0)
						{
							CurrentRequest.IdCrmPfj = null;
						}
						else
						{
							CurrentRequest.CurrentCustomer = r.CrmPfjList.First();
						}
					}
				}

				// The sale operation id comes from the parameter, replacing whatever the loaded
				// order held.
				CurrentRequest.IdOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA");

				ProductListScrollToEnd();
				// The last item becomes current so the grid shows the end of the list.
				CurrentItem = CurrentRequest.LjvPedidoItemList.LastOrDefault();

				RaiseMoveFocus("CurrentRequest.LjvPedidoItemList");

				// Clear message window display
				request.DisplayMessageWindow -= DisplayMessage;
				// The message and status handlers attached to the local request are detached once
				// loading has finished, and the empty status clears the window.
				request.DisplayStatusWindow -= DisplayStatus;
				DisplayStatus(this, new DisplayMessageWindowEventArgs());

				return true;
			}

			//Adiciona itens no carrinho
			public bool AddNewItem(string itemCode, decimal itemQuantity, decimal? itemPrice = null, decimal? itemDiscount = null, decimal? itemIncrease = null, LxTipoItemEnum itemType = 0, bool showroomingFromReshop = false, string ecommerceOrderId = null, string ecommerceOrderGroup = null, string channelId = null, string idSkuOms = null)
			{

				// VerifyRequestStatus checks, with the current MontandoLocal, that the order may
				// still receive items.
				if (!CurrentRequest.VerifyRequestStatus(montandoLocal: MontandoLocal, preAtendimento: true))
					return false;

				// A brand-new order (status 0) can take items only while the terminal status is
				// LOJA_CUPOM_ABERTO.
				if (CurrentRequest.LxStatusPedido == 0 && MainWindowViewModel.Current.TerminalStatus.StatusOperacaoTerminal != LxStatusTerminalEnum.LOJA_CUPOM_ABERTO)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O caixa não está aberto.", Image = MessageWindowImage.Warning });
					return false;
				}

				CatVwSku sku = CatVwSku.GetProduct(itemCode, CurrentRequest.IdTabPreco);
				var hasStock = false;
				// When the code is not a SKU of the order's price table, the stock view is tried
				// first, then a search by SKU or article code; any exception from the stock path
				// is swallowed and the code falls through to the article search.
				if (sku == null)
				{
					try
					{
						// With stock found, the product-stock dialog opens already searched for
						// the typed code and this call returns false.
						hasStock = CatVwProductStock.HasStock(sku, itemCode);
						if (hasStock)
						{
							DisplayProductStock = new ShowDialogWindowCommand(this, typeof(ProductsStockView), true);
							MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando produtos. Aguarde." });
							var command = new ShowDialogWindowCommand(this, typeof(ProductsStockView), true);
							// The dialog searches for the typed code as soon as it is created.
							command.DialogCreated += (s, e) =>
							{
								((e.ViewModel as ProductStockViewModel)).Search(itemCode);
							};
							command.DialogClosing += (s, e) =>
							{
								if (!e.DialogResult)
									return;

								var ProductStockViewModel = e.ViewModel as ProductStockViewModel;
								if (ProductStockViewModel != null && ProductStockViewModel.SkuResearched == null)
								{
									ProductStockViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um produto." });
									e.Cancel = true;
								}
							};
							// Cancelling re-attaches the DisplayProductStock handlers; confirming
							// either fills the price-lookup code box or adds the chosen SKU.
							command.DialogClosed += (s, e) =>
							{
								if (!e.DialogResult)
								{
									this.DisplayProductStock.DialogCreated += DisplayProductStock_DialogCreated;
									this.DisplayProductStock.DialogClosing += DisplayProductStock_DialogClosing;
									IsPopupProductPrice = false;
									return;
								}

								var ProductStockViewModel = e.ViewModel as ProductStockViewModel;

								if ((bool)this.GetPropertyValue("IsPopupProductPrice"))
								{
									this.SetPropertyValue("ItemCodeView", ProductStockViewModel.SkuResearched.CodSku);
								}
								else
								{
									// The chosen SKU is added by a reflective call back into
									// AddNewItem with the screen's current quantity, parsed from
									// ItemQuantity's text, and Generico as item type.
									this.GetType().GetMethod("AddNewItem").Invoke(this, new object[]{
										/* [0] itemCode */        ProductStockViewModel.SkuResearched.CodSku,
										/* [1] itemQuantity */    decimal.Parse(this.GetPropertyValue("ItemQuantity").ToString()),
										/* [2] itemPrice */       null,
										/* [3] itemDiscount */    null,
										/* [4] itemIncrease */    null,
										/* [5] itemType */        LxTipoItemEnum.Generico,
										/* [6] showroomingReshop */ false,
										/* [7] ecommerceOrderId */ null,
										/* [8] ecommerceGroupId */ null,
										/* [9] *channelId */ null,
										/* [10] *idSkuOms */ null
									});
								}
								IsPopupProductPrice = false;
							};
							this.DisplayProductStock.DialogCreated += DisplayProductStock_DialogCreated;
							this.DisplayProductStock.DialogClosing += DisplayProductStock_DialogClosing;
							command.Execute(null);
							// Returns false because any item is added later, from the dialog's
							// closed handler.
							return false;
						}
					}
					catch { }

					if (sku == null && !hasStock)
					{
						MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando produtos. Aguarde." });
						// Searches the order's price table, or the default table when the order
						// has none, for SKUs whose own code or article code equals the typed code.
						_Skus = CatVwSku.EnumProducts(CurrentRequest.IdTabPreco ?? DatabaseModel.IdTabPrecoPadrao, it => it.CodSku == itemCode || it.CodArtigo == itemCode);
						if (_Skus.Count() == 0)
						{
							// With no direct match, the code is resolved to an article id and all
							// SKUs of that article are listed; an id of 0 skips this second
							// search.
							var idArtigo = CatVwArtigo.GetArtigo(itemCode).FirstOrDefault();
							if (idArtigo != 0)
								_Skus = CatVwSku.EnumProducts(CurrentRequest.IdTabPreco ?? DatabaseModel.IdTabPrecoPadrao, it => it.IdArtigo == idArtigo);
						}

						MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs());

						// With no SKUs at all, execution falls through to AddItem with the typed
						// code.
						if (_Skus.Count() == 0)
						{
							sku = null;
						}
						else
						{
							// Several candidate SKUs open the article-selection dialog, preset
							// with the first SKU, the article code and description as title, and
							// the article's URL.
							var command = new ShowDialogWindowCommand(this, typeof(ArticleSelectionView), true);
							command.DialogCreated += (s, e) =>
							{
								var dc = e.ViewModel as ArticleSelectionViewModel;
								dc.Skus = _Skus;
								dc.SelectedSku = _Skus.First();
								dc.Title = _Skus.First().CodArtigo + " - " + _Skus.First().DescArtigo;
								dc.Url = _Skus.First().CatVwArtigoRef.Url;
							};
							command.DialogClosing += (s, e) =>
							{
								if (!e.DialogResult)
									return;

								var dc = e.ViewModel as ArticleSelectionViewModel;
								if (dc.SelectedSku == null)
								{
									dc.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um produto." });
									e.Cancel = true;
								}
							};
							// Confirming fills the price-lookup code box or adds the chosen SKU by
							// the same reflective call as the stock dialog.
							command.DialogClosed += (s, e) =>
							{
								if (!e.DialogResult)
									return;

								var dc = e.ViewModel as ArticleSelectionViewModel;

								if ((bool)this.GetPropertyValue("IsPopupProductPrice"))
								{
									this.SetPropertyValue("ItemCodeView", dc.SelectedSku.CodSku);
								}
								else
								{
									this.GetType().GetMethod("AddNewItem").Invoke(this, new object[]{
										/* [0] itemCode */        dc.SelectedSku.CodSku,
										/* [1] itemQuantity */    decimal.Parse(this.GetPropertyValue("ItemQuantity").ToString()),
										/* [2] itemPrice */       null,
										/* [3] itemDiscount */    null,
										/* [4] itemIncrease */    null,
										/* [5] itemType */        LxTipoItemEnum.Generico,
										/* [6] showroomingReshop */ false,
										/* [7] ecommerceOrderId */ null,
										/* [8] ecommerceGroupId */ null,
										/* [9] *channelId */ null,
										/* [10] *idSkuOms */ null
									});
								}
							};
							command.Execute(null);
							return false;
						}
					}
				}

				// The item is added as a product line; failures return false after releasing
				// memory.
				if (!CurrentRequest.AddItem(itemType: LxTipoItemEnum.Produto, itemCode: itemCode, itemQty: itemQuantity, itemPrice: itemPrice, itemDiscount: itemDiscount, itemIncrease: itemIncrease))
				{
					ProcessTools.ClearMemory();
					return false;
				}
				ProcessTools.ClearMemory();

				// After a successful add the label always shows the building suffix, for example
				// "(123 - Montando)".
				DescPreVenda = $"({CurrentRequest.NumeroPedido}{" - Montando"})";

				this.SetCurrentItem();

				// Once an item exists, saving is enabled except in DAV mode for a DAV already
				// printed.
				EnableSaveRequest = MainWindowViewModel.MainMenuPageDav ? CurrentRequest.LxTipoPedido != (byte)LxTipoPedidoEnum.T2CDAV || CurrentRequest.IndicaImpressoECF != true : true;
				EnableLinkPgtoRequest = EnableSaveRequest && Parameter.GetParameter("LINXPAY_HABILITA", false);
				EnableClearRequest = MainWindowViewModel.MainMenuPageDav ? true : !CurrentRequest.LxStatusPedido.InList(new byte[] { 0, 1, 2 });
				EnableCancelRequest = CurrentRequest.LxStatusPedido.InList(new byte[] { 1, 2 });
				EnableListRequest = true;
				EnableRemoveItem = true;

				// The quantity returns to 1 for the next item.
				ItemQuantity = 1;

				return true;
			}

			/// <summary>
			/// Cancelling drops the stock command; confirming with a chosen SKU looks that SKU up
			/// by its code.
			/// </summary>
			private void DisplayProductStock_DialogClosing(object sender, DialogClosingEventArgs e)
			{
				if (!e.DialogResult)
				{
					DisplayProductStock = null;
					return;
				}
				var ProductStockViewModel = e.ViewModel as ProductStockViewModel;
				if (ProductStockViewModel.SkuResearched != null)
				{
					SearchSku(ProductStockViewModel.SkuResearched.CodSku);
					return;
				}
			}

			/// <summary>
			/// Gives the order the main window's fiscal printer and routes its message and status
			/// events to this view model. Both SetPreSaleSelectedNew and NewPreSaleNew call it
			/// after assigning CurrentRequest.
			/// </summary>
			private void SetPreSaleContext()
			{
				CurrentRequest.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;
				CurrentRequest.DisplayMessageWindow += DisplayMessage;
				CurrentRequest.DisplayStatusWindow += DisplayStatus;
			}

			private void RefreshCustomer(string fiscalDoc, bool clear)
			{
			}

			/// <summary>
			/// Saves the current order in a fixed order of steps: the PreSaleSaveBefore hook, item
			/// and customer checks, removal of discounts and promotions, the identifier dialog,
			/// then a DAV or pre-sale save with status Encerrado. Any hook veto, failed check or
			/// failed save returns false and leaves the order on screen. On success a new order is
			/// started and the order count refreshed.
			/// </summary>
			public bool SaveCurrentPreSaleNew()
			{
				// Custom Code
				if (!base.ExecuteCustomization(this, "PreSaleSaveBefore"))
				{
					return false;
				}

				// Cancelled items do not count; an order whose items are all cancelled cannot be
				// saved.
				if (CurrentRequest.LjvPedidoItemList.Where(it => !it.ItemCancelado).Count() == 0)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Não existem itens válidos no {Title.ToLower()}.\r\nVocê deve lançar novos itens ou cancelar o {Title.ToLower()}." });
					return false;
				}

				// A quote (DAV mode) needs a customer.
				if (MainWindowViewModel.MainMenuPageDav && CurrentRequest.CurrentCustomer == null)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Necessário a identificação do cliente para concluir o orçamento." });
					return false;
				}

				// Reached only with a customer present. A quote also needs a retail name, and a
				// document: the order's CpfCnpj for a domestic customer, or the customer's own
				// CnpjCpf for a foreign one.
				if (MainWindowViewModel.MainMenuPageDav && ((String.IsNullOrWhiteSpace(CurrentRequest.NomeClienteVarejo)) || ((String.IsNullOrWhiteSpace(CurrentRequest.CpfCnpj) && !CurrentRequest.CurrentCustomer.IndicaClienteEstrangeiro) || (String.IsNullOrWhiteSpace(CurrentRequest.CurrentCustomer.CnpjCpf) && CurrentRequest.CurrentCustomer.IndicaClienteEstrangeiro))))
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Necessário a identificação do cliente para concluir o orçamento." });
					return false;
				}

				// With promotions enabled, the operator is told before promoter-origin discounts
				// are removed.
				if (Parameter.GetParameter("HABILITA_PROMO", false))
				{
					if (CurrentRequest.LjvPedidoDescontoList.Where(h => h.LxOrigemDesconto == LxOrigemDescontoEnum.Promotor).Count() > 0)
					{
						DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Os descontos promocionais serão removidos.", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.Close });
						CurrentRequest.ClearPromotions(true);
					}
				}

				// Discounts and promotions are always cleared before saving, whatever the
				// parameter.
				CurrentRequest.RemoveDisconts();
				CurrentRequest.ClearPromotions(true);

				// The identifier dialog must be confirmed; cancelling it aborts the save.
				if (!GetPreSaleIdentifier())
					return false;

				// The end time is stamped only after the identifier is confirmed.
				CurrentRequest.DataHoraFimPedido = DateTime.Now;

				// Custom Code
				if (!base.ExecuteCustomization(this, "PreSaleGetIdentifierSaveBefore"))
				{
					return false;
				}

				if (MainWindowViewModel.MainMenuPageDav)
				{
					// Custom Code
					if (!base.ExecuteCustomization(this, "PreSaleDAVSaveBefore"))
					{
						return false;
					}

					// The payment-link choice in ExecuteLinkPgto is passed to the save in both
					// modes.
					if (!CurrentRequest.SaveRequestDav(
						status: LxStatusPedidoEnum.Encerrado
						, executeLinkPgto: this.ExecuteLinkPgto
					))
						return false;

					// A quote offers printing after saving; its result does not affect the save.
					PrintReportDav();
				}
				else
				{
					// Custom Code
					if (!base.ExecuteCustomization(this, "PreSaleRequestSaveBefore"))
					{
						return false;
					}

					if (!CurrentRequest.SaveRequest(
						status: LxStatusPedidoEnum.Encerrado
						, executeLinkPgto: this.ExecuteLinkPgto
					))
						return false;
				}

				// The saved order is replaced by a fresh one before the PreSaleSaveAfter hook
				// runs.
				NewPreSale();
				// Custom Code
				base.ExecuteCustomization(this, "PreSaleSaveAfter");

				// Refreshes the waiting-order count at once instead of waiting for the next timer
				// tick.
				if (Parameter.GetParameter("PRE_VENDA_TIMER_REFRESH", 0.5D) > 0)
				{
					if (TimerRefreshRequestCount != null)
						RefreshRequestCount(true);
				}

				return true;
			}

			public bool SaveCurrentPreSale()
			{
				if (SaveCurrentPreSaleNew())
					return true;

				return false;
			}

			/// <summary>
			/// Shows the save confirmation dialog and, on confirmation, sets the order's
			/// IdentificacaoPedido. The identifier box is shown when the IDENTIFICACAO_PEDIDO
			/// parameter is on and is editable except for OMS-origin orders. It returns the
			/// dialog's result.
			/// </summary>
			public bool GetPreSaleIdentifier()
			{
				RequestIdentifierVisible = Parameter.GetParameter<bool>("IDENTIFICACAO_PEDIDO");
				RequestIdentifierEnabled = (CurrentOperation is LjvPedido) && (((LjvPedido)CurrentOperation).LxPedidoOrigem != LxPedidoOrigemEnum.Oms);

				// The question follows the type of the current item's order, so a current item
				// must exist here.
				if (CurrentItem.LjvPedidoRef.LxTipoPedido == (byte)LxTipoPedidoEnum.T2CDAV)
				{
					PageTitle = "Você deseja salvar o orçamento?";
				}
				else
				{
					PageTitle = "Você deseja salvar o pré-atendimento?";
				}
				var command = new ShowDialogWindowCommand(this, typeof(PreSaleGetIdentifierView), true);

				command.DialogCreated += (s, e) =>
				{
					// The dialog shows a DataRequest copy of the order with placeholders: "(novo)"
					// for a missing number, and fixed texts for a missing salesman, customer, name
					// or document.
					FinalizacaoPedido = new DataRequest();
					FinalizacaoPedido.NomeVendedorAux = "";
					FinalizacaoPedido.CopyPropertiesFrom(CurrentRequest);
					FinalizacaoPedido.NumeroPedido = String.IsNullOrWhiteSpace(FinalizacaoPedido.NumeroPedido) ? "(novo)" : FinalizacaoPedido.NumeroPedido;
					FinalizacaoPedido.NomeVendedorAux = String.IsNullOrWhiteSpace(FinalizacaoPedido.NomeVendedor) ? "Vendedor não escolhido" : FinalizacaoPedido.NomeVendedor;
					if (FinalizacaoPedido.CurrentCustomer == null)
					{
						FinalizacaoPedido.CurrentCustomer = new CrmPfj();
						FinalizacaoPedido.CurrentCustomer.RazaoSocialNomeCompleto = "Cliente não escolhido";
						FinalizacaoPedido.CurrentCustomer.CnpjCpf = "---";
					}
					else
					{
						FinalizacaoPedido.CurrentCustomer.RazaoSocialNomeCompleto = String.IsNullOrWhiteSpace(FinalizacaoPedido.CurrentCustomer.RazaoSocialNomeCompleto) ? "Nome do cliente em branco" : FinalizacaoPedido.CurrentCustomer.RazaoSocialNomeCompleto;
						FinalizacaoPedido.CurrentCustomer.CnpjCpf = String.IsNullOrWhiteSpace(FinalizacaoPedido.CurrentCustomer.CnpjCpf) ? "---" : FinalizacaoPedido.CurrentCustomer.CnpjCpf;
					}
				};

				command.DialogClosing += (s, e) =>
				{
					if (!e.DialogResult)
						return;

					// A blank identifier falls back to the shown number; for example, a new order
					// left blank is identified as "(novo)".
					CurrentRequest.IdentificacaoPedido = String.IsNullOrWhiteSpace(FinalizacaoPedido.IdentificacaoPedido) ? FinalizacaoPedido.NumeroPedido : FinalizacaoPedido.IdentificacaoPedido;
				};

				command.Execute(null);

				return command.DialogResult;
			}

			/// <summary>
			/// Clearing the screen resets it through NewPreSale and fails only if that reset fails.
			/// </summary>
			public bool ClearCurrentPreSaleNew()
			{
				Logging.LogEnter();

				if (!NewPreSale())
					return false;

				Logging.LogExit();

				return true;
			}

			public bool ClearCurrentPreSale()
			{
				if (ClearCurrentPreSaleNew())
					return true;

				return false;
			}

			/// <summary>
			/// Same as CheckPreSaleStatus(false), without the exit wording.
			/// </summary>
			public bool CheckPreSaleStatus()
			{
				return CheckPreSaleStatus(false);
			}

			/// <summary>
			/// Decides what leaving the screen does to the current order. Status 1 or 2 needs a
			/// confirmed cancellation; exit only adds "e sair" to the question. Any other status
			/// just resets the screen.
			/// </summary>
			public bool CheckPreSaleStatusNew(bool exit)
			{
				if (CurrentRequest.LxStatusPedido.InList(new byte[] { 1, 2 }))
				{
					var preCommandName = "SaleBackCommand";
					// Custom Code
					if (!base.ExecuteCustomization(this, "PreSaleCancelBefore", new object[] { preCommandName })) {
						return false;
					}

					var r = new DisplayMessageWindowEventArgs { Message = $"Você deseja realmente cancelar o {Title.ToLower()} \"{CurrentRequest.NumeroPedido}\"{(exit ? " e sair " : "")}?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question };
					Custom_CancelAskAgain = true;

					// Answering No ends with false unless the PreSaleCancelNo hook returns false
					// while Custom_CancelAskAgain stays true, which asks again. Answering Yes
					// proceeds only if PreSaleCancelYes returns true; otherwise the question
					// repeats while the flag is set.
					while (true)
					{
						if (DisplayMessage(r).Result == MessageWindowReturn.No)
						{
							if (!base.ExecuteCustomization(this, "PreSaleCancelNo", new object[] { preCommandName }) && Custom_CancelAskAgain)
								continue;
							return false;
						}

						if (!base.ExecuteCustomization(this, "PreSaleCancelYes", new object[] { preCommandName }))
						{
							if (Custom_CancelAskAgain)
								continue;
							return false;
						}
						break;
					}

					// The cancellation is recorded against the terminal's open cash control, whose
					// id must have a value here.
					if (!CurrentRequest.CancelRequest(MainWindowViewModel.Current.TerminalStatus.IdCaixaCtrl.Value))
						return false;

					// For OMS orders the order is released and its payments confirmed; exceptions
					// from these calls are ignored, so the cancellation still counts as done.
					if (CurrentRequest.LxPedidoOrigem == LxPedidoOrigemEnum.Oms)
					{
						try
						{
							_OmsWebApi(OmsWebApiServiceEnum.LiberarPedido, CurrentRequest.IdPedido, true);
							_OmsWebApi(OmsWebApiServiceEnum.ConfirmarPagamentosDoPedido, CurrentRequest.IdPedido, true);
						}
						catch{}
					}
				}
				else
				{
					if (!NewPreSale())
						return false;
				}

				return true;
			}
			/// <summary>
			/// Recomputes the order's promotions and shows them in the selector dialog. It fails
			/// with a message in mensagem when the cart is empty, counting cancelled items, or when
			/// no promotion applies, and returns true with an empty message once the dialog has
			/// run.
			/// </summary>
			public bool ValidadePromotionView(out string mensagem)
			{
				if (CurrentRequest.LjvPedidoItemList.Count() == 0)
				{
					mensagem = "Necessário a inclusão de ítens no carrinho.";
					return false;
				}
				// Promotions are cleared first so VerifyPromotions starts from the undiscounted
				// order.
				CurrentRequest.ClearPromotions(true);

				Tuple<decimal, List<string>> erros = null;

				CurrentRequest.PromotionList = CurrentRequest.VerifyPromotions(out erros);

				OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Consultando promoções." });

				if (CurrentRequest.PromotionList == null || CurrentRequest.PromotionList.Count == 0)
				{
					mensagem = "Não foram encontradas promoções ativas.";
					return false;
				}

				var command = new ShowDialogWindowCommand(this, typeof(Beltaro.OmniPOS.PreSale.View.PromotionSelectorPreSaleView), true);
				command.DialogCreated += (s, ev) =>
				{
					if (CurrentRequest.PromotionList.Count < 0)
					{
						foreach (PrmPromocao h in CurrentRequest.PromotionList.ToList())
						{
							h.IndicaHabilitada = false;
						}
					}
				};

				command.Execute(null);
				mensagem = "";
				return true;
			}

			public bool CheckPreSaleStatus(bool exit)
			{
				if (CheckPreSaleStatusNew(exit))
					return true;

				return false;
			}

			/// <summary>
			/// Asks for confirmation and prints the DAV report. It fails when the order uses a
			/// fiscal printer that is not Ready, or silently when there is nothing to print: no id
			/// and no items, or no number on an order of type 0.
			/// </summary>
			public bool PrintReportDav()
			{
				Logging.LogEnter();

				// Valida se a impressora fiscal está pronta
				if (CurrentRequest.UseFiscalPrinter && CurrentRequest.FiscalPrinter.PrinterState != PrinterStatus.Ready)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Impressora não configurada.\n\nNão é possível imprimir o {Title.ToLower()} neste terminal." });
					RaiseMoveFocus("ItemCode");
					return false;
				}
				if ((CurrentRequest.IdPedido == default(Guid) && CurrentRequest.LjvPedidoItemList.Count() == 0) || (String.IsNullOrEmpty(CurrentRequest.NumeroPedido) && CurrentRequest.LxTipoPedido == 0))
					return false;

				// The shown number is NumeroPrevendaDav padded to 13 digits, for example 42
				// becomes "0000000000042"; with no number it shows "0".
				var s = CurrentRequest.NumeroPrevendaDav != null ? CurrentRequest.NumeroPrevendaDav.ToString().PadLeft(13, '0') : "0";
				var displayE = new DisplayMessageWindowEventArgs { Message = $"Você deseja imprimir o {Title.ToLower()} \"{s}\"?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question };

				DisplayMessage(displayE);
				// The answer is read from the same arguments object after DisplayMessage returns.
				if (displayE.Return == MessageWindowReturn.No)
					return false;

				if (!CurrentRequest.PrintDavReport())
					return false;

				return true;
			}

			/// <summary>
			/// Cancels the current order after the printer and content checks and a confirmation
			/// loop, then starts a new order. The hooks receive "CancelCommand" as the command
			/// name, and the loop follows the same rules as in CheckPreSaleStatusNew.
			/// </summary>
			public bool CancelCurrentPreSaleNew()
			{
				Logging.LogEnter();

				var preCommandName = "CancelCommand";
				// Custom Code
				if (!base.ExecuteCustomization(this, "PreSaleCancelBefore", new object[] { preCommandName })) {
					return false;
				}

				// Valida se a impressora fiscal está pronta
				if (CurrentRequest.UseFiscalPrinter && CurrentRequest.FiscalPrinter.PrinterState != PrinterStatus.Ready)
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Impressora não configurada.\n\nNão é possível cancelar {Title.ToLower()} neste terminal." });
					RaiseMoveFocus("ItemCode");
					return false;
				}

				// An order with no id and no items, or with no number and type 0, has nothing to
				// cancel and fails without a message.
				if ((CurrentRequest.IdPedido == default(Guid) && CurrentRequest.LjvPedidoItemList.Count() == 0) || (String.IsNullOrEmpty(CurrentRequest.NumeroPedido) && CurrentRequest.LxTipoPedido == 0))
					return false;

				var r = new DisplayMessageWindowEventArgs { Message = $"Você deseja realmente cancelar o {Title.ToLower()} \"{CurrentRequest.NumeroPedido}\"?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question };
				Custom_CancelAskAgain = true;
				while (true)
				{
					DisplayMessage(r);
					if (r.Return == MessageWindowReturn.No)
					{
						if (!base.ExecuteCustomization(this, "PreSaleCancelNo", new object[] { preCommandName }) && Custom_CancelAskAgain)
							continue;
						return false;
					}

					if (!base.ExecuteCustomization(this, "PreSaleCancelYes", new object[] { preCommandName }))
					{
						if (Custom_CancelAskAgain)
							continue;
						return false;
					}
					break;
				}

				if (!CurrentRequest.CancelRequest(MainWindowViewModel.Current.TerminalStatus.IdCaixaCtrl.Value))
					return false;

				// For OMS orders, release and payment confirmation are attempted with exceptions
				// ignored, as when leaving the screen.
				if (CurrentRequest.LxPedidoOrigem == LxPedidoOrigemEnum.Oms)
				{
					try
					{
						_OmsWebApi(OmsWebApiServiceEnum.LiberarPedido, CurrentRequest.IdPedido, true);
						_OmsWebApi(OmsWebApiServiceEnum.ConfirmarPagamentosDoPedido, CurrentRequest.IdPedido, true);
					}
					catch{}
				}

				// After a cancellation the screen always moves on to a fresh order.
				NewPreSale();

				Logging.LogExit();

				return true;
			}

			public bool CancelCurrentPreSale()
			{
				if (CancelCurrentPreSaleNew())
					return true;

				return false;
			}

			/// <summary>
			/// Sets the order's salesman, and the combo selection, to the AvailableSalesmen entry
			/// matching the order's first salesman. With no order salesmen a blank LjvVendedor is
			/// used; with an id missing from the list the result is null.
			/// </summary>
			private void SetSalesman()
			{
				var vendedor = new LjvVendedor();
				if (CurrentRequest.LjvPedidoVendedorList.Count > 0)
					vendedor = AvailableSalesmen
									.Where(it => it.IdVendedor == CurrentRequest.LjvPedidoVendedorList.FirstOrDefault().IdVendedor)
									.FirstOrDefault();

				CurrentRequest.CurrentSalesman = vendedor;
				SelectedSalesman = CurrentRequest.CurrentSalesman;
			}

			/// <summary>
			/// With an index, the item with that SeqItem becomes current and its SKU is looked up
			/// in the order's price table; without one, the last item becomes current.
			/// </summary>
			public override void SetCurrentItem(int? index = null)
			{
				if (index != null)
				{
					CurrentItem = CurrentRequest.LjvPedidoItemList.Where(it => it.SeqItem == (short)index.Value).FirstOrDefault();
					SkuResearched = CatVwSku.GetProduct(CurrentItem.IdSku, CurrentRequest.IdTabPreco);
				}
				else
					CurrentItem = CurrentRequest.LjvPedidoItemList.LastOrDefault();
			}

			//Atualiza o desconto do Item
			public bool SetItemDiscountValue(decimal discountValue = 0, bool isIncrease = false, short? discountReason = null)
			{
				// Discounts entered here are always recorded with Atendente as origin.
				return CurrentRequest.SetItemDiscountValue(CurrentItem, discountValue, isIncrease, discountReason, LxOrigemDescontoEnum.Atendente);
			}

			//Remove item do carrinho
			public override void RemoverItem(int seq)
			{
				RaiseMoveFocus("ItemCode");

				// Custom Code
				if (!base.ExecuteCustomization(this, "PreSaleItemCancelBefore"))
				{
					return;
				}

				var item = CurrentRequest.LjvPedidoItemList.Where(it => !it.ItemCancelado && it.SeqItem == (short)seq).FirstOrDefault();
				if (item == null)
					return;

				// Removal is refused for a loaded order this terminal did not take over.
				if (!MontandoLocal && !New)
				{
					var display = new DisplayMessageWindowEventArgs { Message = $"O status do {Title.ToLower()} \"{CurrentRequest.NumeroPedido}\" não permite que sejam removidos itens.", Buttons = MessageWindowButton.Close, Image = MessageWindowImage.Warning };
					DisplayMessage(display);
					return;
				}

				var displayE = new DisplayMessageWindowEventArgs { Message = "Você tem certeza que deseja excluir este item?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question };

				Custom_CancelAskAgain = true;
				// Same confirmation rules as cancelling: PreSaleItemCancelNo or
				// PreSaleItemCancelYes returning false asks again while Custom_CancelAskAgain
				// stays true.
				while (true)
				{
					if (DisplayMessage(displayE).Result == MessageWindowReturn.No)
					{
						if (!base.ExecuteCustomization(this, "PreSaleItemCancelNo") && Custom_CancelAskAgain)
							continue;
						return;
					}

					if (!base.ExecuteCustomization(this, "PreSaleItemCancelYes"))
					{
						if (Custom_CancelAskAgain)
							continue;
						return;
					}
					break;
				}

				// MontandoLocal tells RemoveItem whether the order is being edited on this
				// terminal.
				if (!CurrentRequest.RemoveItem(item, MontandoLocal))
					return;

				// A loaded order left without items is abandoned and the screen resets to a new
				// order.
				if (!MontandoLocal && CurrentRequest.LjvPedidoItemList.Count == 0)
                {
					NewPreSale();
                }
			}

			//Atualiza Vendedor do Item que será adicionado no pedido
			public override void IncluirVendedorNoItem(int seq)
			{
				var dialogReturn = true;
				CurrentItem = CurrentRequest.LjvPedidoItemList.Where(it => it.SeqItem == (short)seq).FirstOrDefault();
				var vendedor = new LjvVendedor();
				var command = new ShowDialogWindowCommand(this, typeof(SalesmanView), true);
				command.DialogCreated += (s, e) =>
				{

				};
				// SelectSalesmanItemBefore can keep the dialog open on any close;
				// SelectSalesmanItemCancel can refuse a cancel, and a confirm needs a salesman and
				// SelectSalesmanItemConfirm's approval.
				command.DialogClosing += (s, e) =>
				{
					if (!base.ExecuteCustomization(this, "SelectSalesmanItemBefore"))
					{
						e.Cancel = true;
						return;
					}

					if (!e.DialogResult)
					{
						if (!base.ExecuteCustomization(this, "SelectSalesmanItemCancel"))
						{
							e.Cancel = true;
							return;
						}
						dialogReturn = false;
						return;
					}

					var dc = e.ViewModel as ReasonsViewModel;
					if (SelectedSalesman == null)
					{
						dc.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um vendedor." });
						e.Cancel = true;
						return;
					}

					if (e.DialogResult && !base.ExecuteCustomization(this, "SelectSalesmanItemConfirm"))
					{
						e.Cancel = true;
						return;
					}
				};
				command.DialogClosed += (s, e) =>
				{
					if (!e.DialogResult)
					{
						dialogReturn = false;
						return;
					}

					vendedor = SelectedSalesman;
				};
				command.Execute(null);

				// dialogReturn stays true unless a cancel went through, so the salesman is added
				// only after a confirmed choice.
				if (dialogReturn)
				{
					CurrentRequest.AddSalesman(vendedor.IdVendedor, CurrentItem);
				}
			}

			/// <summary>
			/// Every item counts as in progress on this screen.
			/// </summary>
			public override bool IsInProgress(int Seq)
			{
				return true;
			}

			//Informações de fidelidade
			private void DisplayLoyaltyInfo_DialogCreated(object sender, DialogCreatedEventArgs e)
			{
				var customer = this.CurrentSearchCustomer != null && CurrentRequest.CurrentCustomer == null ? this.CurrentSearchCustomer : CurrentRequest.CurrentCustomer;

				if (customer == null)
				{
					SelectCustomer.Execute(null);
					e.Cancel = true;

					if (!SelectCustomer.DialogResult)
					{
						customer = this.CurrentSearchCustomer;
					}
					return;
				}
				//Quando não há ponto do cliente, passa o próprio cliente na popup de fidelidade
				if (customer.LoyaltyCustomQuery == null || customer.LoyaltyCustomQuery.Count() == 0)
				{
					SetCustomer();
				}

				if (customer.LoyaltyCustomQuery != null)
				{
					var _loyalty = customer.LoyaltyCustomQuery.FirstOrDefault();
					if (_loyalty != null && CurrentRequest.CurrentCustomer != null)
					{
						// The limits are computed only for an order with a positive gross total
						// and an assigned customer.
						if (CurrentRequest.ValorTotalBruto > 0)
						{
							//Calculando o ponto do cliente abaixo da popup de fidelidade
							var _descontoFidelidade = _loyalty.VlrPercentualmaximoDesconto / 100;
							var _maximoIxranoVenda = (CurrentRequest.ValorTotal ?? 0) * _descontoFidelidade;
							// A multiplicity of 0 gives a maximum discount of 0, and a balance of
							// 0 gives a customer maximum of 0, so both divisions are avoided.
							_loyalty.VlrMaximoDesconto = _loyalty.VlrMultiplicidade != 0 ? _maximoIxranoVenda - (_maximoIxranoVenda % _loyalty.VlrMultiplicidade) : 0;
							var _maximoIxranoCliente = _loyalty.SaldoIxrano == 0 ? 0 : (_loyalty.SaldoIxrano / _loyalty.VlrParidadeResgate);
							_loyalty.VlrMaximoDesconto = _maximoIxranoCliente < _loyalty.VlrMaximoDesconto ? _maximoIxranoCliente : _loyalty.VlrMaximoDesconto;
							_loyalty.SaldoMinimoIxrano = _loyalty.VlrMultiplicidade * _loyalty.VlrParidadeResgate;
							_loyalty.IxranoMaximos = _loyalty.VlrMaximoDesconto * _loyalty.VlrParidadeResgate;
						}
					}
					(e.DialogControl as FrameworkElement).DataContext = _loyalty;
				}
				else
				{
					DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Buttons = MessageWindowButton.Close, Message = "As informações de fidelidade não estão disponíveis." });
				}
			}

		#endregion

		#region Validações do Comando de Pesquisa

			/// <summary>
			/// Data source of the save confirmation dialog: a copy of the order with an extra
			/// salesman label that can hold a placeholder text without changing NomeVendedor.
			/// </summary>
			public class DataRequest : LjvPedido
			{
				public string NomeVendedorAux
				{
					get { return _NomeVendedorAux; }
					set { _NomeVendedorAux = value; }
				}
				private string _NomeVendedorAux;
				public bool IndicaDav
				{
					get { return _IndicaDav; }
					set { _IndicaDav = value; }
				}
				public bool _IndicaDav;
			}

		#endregion
	}

	#endregion
}
