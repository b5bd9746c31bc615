/*
 * Drives a point-of-sale price-query screen: a typed or scanned code is resolved to a catalog SKU,
 * which is shown as CurrentQuery. AddNewItem is the entry point. It optionally decodes long EPC
 * codes and looks the product up. When the code is not a direct hit, it opens a stock or article
 * picker whose confirmation calls AddNewItem again by reflection with the chosen SKU. With the
 * matching parameters on, it then applies a promotion price and runs a Reshop markdown query on a
 * worker thread while the UI thread polls. The four Visibility properties have plain setters, so
 * their changes reach the view only through the explicit OnPropertyChanged calls at the end of the
 * Reshop step.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ServiceClient.LoyaltyPartner;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Promotion.Business;
using SQLite;

namespace Beltaro.OmniPOS.Queries.ViewModel
{
    /// <summary>
    /// Classe PriceQueryViewModel
    /// </summary>
    public class PriceQueryViewModel : ShoppingCartViewModelBase
    {

        #region Public Members
        
        #region Commands

        /// <summary>
        /// Comando de consulta
        /// </summary>
        public ICommand QueryPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Backing fields and properties that switch between the standard discount/net-price
        /// display and the Reshop one; their setters raise no change notification.
        /// </summary>
        private Visibility _VisibilityCurrentQueryValorDesconto;
        public Visibility VisibilityCurrentQueryValorDesconto
        {
            get { return this._VisibilityCurrentQueryValorDesconto; }
            set { this._VisibilityCurrentQueryValorDesconto = value; }
        }

        private Visibility _VisibilityCurrentQueryValorDescontoReshop;
        public Visibility VisibilityCurrentQueryValorDescontoReshop
        {
            get { return this._VisibilityCurrentQueryValorDescontoReshop; }
            set { this._VisibilityCurrentQueryValorDescontoReshop = value; }
        }

        private Visibility _VisibilityCurrentQueryPrecoLiquido;
        public Visibility VisibilityCurrentQueryPrecoLiquido
        {
            get { return this._VisibilityCurrentQueryPrecoLiquido; }
            set { this._VisibilityCurrentQueryPrecoLiquido = value; }
        }

        private Visibility _VisibilityCurrentQueryPrecoLiquidoReshop;
        public Visibility VisibilityCurrentQueryPrecoLiquidoReshop
        {
            get { return this._VisibilityCurrentQueryPrecoLiquidoReshop; }
            set { this._VisibilityCurrentQueryPrecoLiquidoReshop = value; }
        }



        #endregion

        #region Properties

        /// <summary>
        /// Latest Reshop markdown worker; each new worker joins the one stored here before
        /// querying, so consultations run one after another.
        /// </summary>
        private System.Threading.Thread _ThreadConsultaRemarcacao;

        private CatVwSku _CurrentQuery;
        public CatVwSku CurrentQuery
        {
            get { return this._CurrentQuery; }
            // EnableSearchStock is computed from _CurrentQuery, so its notification is raised here
            // by hand whenever the query changes.
            set
            {
                this.SetProperty(ref this._CurrentQuery, value, "CurrentQuery");
                this.OnPropertyChanged("EnableSearchStock");
            }
        }

        /// <summary>
        /// Read from the parameter store on every access, not cached, so a changed
        /// HABILITA_PROMO_BOT takes effect on the next query.
        /// </summary>
        public bool HabilitaPromoBot
        {
            get { return Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<Boolean>("HABILITA_PROMO_BOT"); }
        }

        private Visibility _ExibePrecoPromocional;
        public Visibility ExibePrecoPromocional
        {
            get { return this._ExibePrecoPromocional; }
            set
            {
                this.SetProperty(ref this._ExibePrecoPromocional, value, "ExibePrecoPromocional");
                this.OnPropertyChanged("ExibePrecoPromocional");
            }
        }

        private string _DesPromo;
        public string DesPromo
        {
            get { return this._DesPromo; }
            set
            {
                this.SetProperty(ref this._DesPromo, value, "DesPromo");
                this.OnPropertyChanged("DesPromo");
            }
        }

        public ObservableCollection<PrmPromocao> SugestoesPromoItem
        {
            get;
            set;
        }

        #endregion



        #region Constructor

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public PriceQueryViewModel()
        {
            // In the designer the constructor returns before touching parameters, the catalog or
            // dialogs.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;

            // Starts with an empty SKU so bindings have an object to read; the promotion price
            // stays hidden until a promotion query runs.
            this.CurrentQuery = new CatVwSku();
            this.ExibePrecoPromocional = Visibility.Collapsed;

            // Stock dialog command; its closing handler turns the user's choice into either an
            // ItemCodeView value or a new AddNewItem call.
            DisplayProductStock = new ShowDialogWindowCommand(this, typeof(ProductsStockView), true);
            DisplayProductStock.DialogCreated += DisplayProductStock_DialogCreated;
            DisplayProductStock.DialogClosing += DisplayProductStock_DialogClosing;

            // Initial layout shows the standard discount and net price and hides the Reshop pair;
            // no notification is needed because bindings read these values when first attached.
            this.SetVisibilityCurrentQueryValorDesconto(Visibility.Visible);
            this.SetVisibilityCurrentQueryPrecoLiquido(Visibility.Visible);

            this.SetVisibilityCurrentQueryValorDescontoReshop(Visibility.Collapsed);
            this.SetVisibilityCurrentQueryPrecoLiquidoReshop(Visibility.Collapsed);
        }

        #endregion

        #region Events

        /// <summary>
        /// Acts only on a confirmed dialog; a cancelled dialog changes nothing.
        /// </summary>
        private void DisplayProductStock_DialogClosing(object sender, Base.ViewModel.Command.DialogClosingEventArgs e)
        {
            if (e.DialogResult)
            {
                ProductStockViewModel vm = e.ViewModel as ProductStockViewModel;

                // IsPopupProductPrice and ItemCodeView are read and written by name; in popup mode
                // the chosen code is only placed in the input field instead of being queried.
                if ((bool)GetPropertyValue("IsPopupProductPrice"))
                {
                    SetPropertyValue("ItemCodeView", vm.SkuResearched.CodSku);
                }
                else
                {
                    // Calls AddNewItem by reflection with all eleven arguments in declaration
                    // order, taking the quantity from the ItemQuantity property's text, so the
                    // chosen SKU goes through the full lookup again.
                    GetType().GetMethod("AddNewItem").Invoke(this,
                        new object[]
                        {
                            vm.SkuResearched.CodSku, 
                            Decimal.Parse(GetPropertyValue("ItemQuantity").ToString()),
                            default(decimal?),
                            default(decimal?),
                            default(decimal?),
                            LxTipoItemEnum.Item,
                            false,
                            null,
                            null,
                            null,
                            null

                        });
                }
            }
        }        
         
        #endregion

        #region Methods


        public bool EnableSearchStock
        {
            get
            {
                // True only for a non-null query whose LxEmbalagem is not 3 and for which
                // CatVwProductStock.HasStock reports stock.
                return
                    this._CurrentQuery != null &&
                    this._CurrentQuery.LxEmbalagem != 3 &&
                    CatVwProductStock.HasStock(this._CurrentQuery);
            }
        }

        public override void IncluirVendedorNoItem(int Seq)
        {
            throw new NotImplementedException();
        }

        public override void RemoverItem(int Seq)
        {
            throw new NotImplementedException();
        }

        public override bool IsInProgress(int Seq)
        {
            throw new NotImplementedException();
        }

        public override void SetCurrentItem(int? index = default(int?))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Resolves itemCode to a product and shows it, possibly through a picker dialog that
        /// re-enters this method, then applies promotion and Reshop markdown steps; itemQuantity
        /// only matters for EPC handling and is replaced by ItemQuantity on re-entry.
        /// </summary>
        public void AddNewItem(string itemCode, decimal itemQuantity, decimal? itemPrice = new decimal?(), decimal? itemDiscount = new decimal?(), decimal? itemIncrease = new decimal?(), LxTipoItemEnum itemType = LxTipoItemEnum.Item, bool showRoomingReshop = false, string ecommerceOrderId = null, string ecommerceOrderGroup = null, string channelId = null, string idSkuOms = null)
        {

                // EPC handling applies only to codes of 49 or more characters; shorter codes pass
                // through unchanged.
                if (Parameter.GetParameter<bool>("HABILITA_LEITURA_EPC"))
                {
                    string itemCodeAux = null;


                    if (itemCode.Length >= 49)
                    {

                        itemCodeAux = itemCode;
                        // A 49-character code yields 13 characters from offset 2, a longer one 14;
                        // the round trip through Int64 drops leading zeros, so "0000012345678"
                        // becomes "12345678", and non-numeric text throws FormatException, which
                        // this method does not catch.
                        itemCode = Convert.ToInt64(itemCodeAux.Length == 49 ? itemCodeAux.Substring(2, 13) : itemCodeAux.Substring(2, 14)).ToString();


                        // An EPC identifies a single unit, so any quantity above 1 is forced to 1
                        // after telling the user.
                        if (itemQuantity > 1)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "O item informado possui QRCode único.\r\n Será incluído apenas uma unidade.",
                                Buttons = MessageWindowButton.OK,
                                Image = MessageWindowImage.Information

                            });

                            itemQuantity = 1;
                        }

                        // Six yyMMdd digits taken at offset 17 for 49-character codes or 18 for
                        // longer ones; text that does not match the format makes ParseExact throw.
                        DateTime dtValidadeItem = DateTime.ParseExact((itemCodeAux.Length == 49) ? itemCodeAux.Substring(17, 6) : itemCodeAux.Substring(18, 6), "yyMMdd", null);

                        // An expired item only triggers a notice shown as dd/MM/yyyy; lookup
                        // continues normally.
                        if (dtValidadeItem < DateTime.Now)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = string.Format("O item encontra-se com o prazo de validade vencido em {0}/{1}/{2}.", dtValidadeItem.Day.ToString().PadLeft(2, '0'), dtValidadeItem.Month.ToString().PadLeft(2, '0'), dtValidadeItem.Year),
                                Buttons = MessageWindowButton.OK,
                                Image = MessageWindowImage.Information

                            });
                        }


                    }
                }

            // Direct lookup by code; a null result leads to the stock dialog or the article search
            // below.
            CatVwSku product = CatVwSku.GetProduct(itemCode);
            bool single = false;
            if (product == null)
            {
                try
                {
                    // A true result opens the stock dialog and returns early; any exception here
                    // is swallowed by the empty catch, leaving single as it was.
                    single = CatVwProductStock.HasStock(product, itemCode);
                    if (single)
                    {
                       

                        this.DisplayProductStock = new ShowDialogWindowCommand(this, typeof(ProductsStockView), true);
                        MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = "Consultando produtos. Aguarde." });

                        ShowDialogWindowCommand handler = new ShowDialogWindowCommand(this, typeof(ProductsStockView), true);
                        // The dialog opens already searching for the typed code.
                        handler.DialogCreated += delegate (object s, DialogCreatedEventArgs e)
                        {
                            (e.ViewModel as ProductStockViewModel).Search(itemCode);
                        };
                        // Cancelling the close keeps the dialog open until the user picks a SKU or
                        // dismisses it.
                        handler.DialogClosing += delegate (object s, DialogClosingEventArgs e)
                        {
                            if (e.DialogResult)
                            {
                                ProductStockViewModel vm = e.ViewModel as ProductStockViewModel;
                                if (vm.SkuResearched == null)
                                {
                                    vm.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Você deve escolher um produto." });
                                    e.Cancel = true;
                                }
                            }
                        };
                        // Same handling as DisplayProductStock_DialogClosing: fill ItemCodeView in
                        // popup mode, else re-run AddNewItem with the picked SKU code.
                        handler.DialogClosed += delegate (object s, DialogClosedEventArgs e)
                        {
                            if (e.DialogResult)
                            {
                                ProductStockViewModel vm = e.ViewModel as ProductStockViewModel;

                                if ((bool)GetPropertyValue("IsPopupProductPrice"))
                                {
                                    SetPropertyValue("ItemCodeView", vm.SkuResearched.CodSku);
                                }
                                else
                                {
                                    GetType().GetMethod("AddNewItem").Invoke(this,
                                        new object[]
                                        {
                                            vm.SkuResearched.CodSku,
                                            Decimal.Parse(GetPropertyValue("ItemQuantity").ToString()),
                                            default(decimal?),
                                            default(decimal?),
                                            default(decimal?),
                                            LxTipoItemEnum.Item,
                                            false,
                                            null,
                                            null,
                                            null,
                                            null

                                        });

                                }
                            }
                        };
                        // Opens the dialog; the rest of this call is skipped because the
                        // re-entrant AddNewItem call from DialogClosed does that work.
                        handler.Execute(null);

                        return;
                    }
                }
                catch
                {
                }
            }

            // Here single is false unless the stock-dialog setup threw after HasStock returned
            // true; that case falls to the else-if branch below and clears the query.
            if (product == null && !single)
            {
                MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = "Consultando produtos. Aguarde." });
                
                // Fallback search in the default price table matching either the SKU code or the
                // article code exactly, so one article code can return several SKUs.
                this._Skus = CatVwSku.EnumProducts(
                    DatabaseModel.IdTabPrecoPadrao, 
                    it => it.CodSku == itemCode || it.CodArtigo == itemCode);
                
                // Empty event args clear the "Consultando produtos" status.
                MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs());
                
                // With no matches product stays null and CurrentQuery is left as it was; execution
                // continues to the promotion step.
                if (this._Skus.Count == 0)
                {
                    product = null;
                }
                else
                {
                    // The picker starts on the first match, titled "CodArtigo - DescArtigo" and
                    // showing that SKU's article URL.
                    ShowDialogWindowCommand selectProduct = new ShowDialogWindowCommand(this, typeof(ArticleSelectionView), true);
                    selectProduct.DialogCreated += delegate (object s, DialogCreatedEventArgs e)
                    {
                        ArticleSelectionViewModel vm = e.ViewModel as ArticleSelectionViewModel;
                        vm.Skus = this._Skus;
                        vm.SelectedSku = this._Skus.First();
                        vm.Title = this._Skus.First().CodArtigo + " - " + this._Skus.First().DescArtigo;
                        vm.Url = this._Skus.First().CatVwArtigoRef.Url;
                    };
                    // Confirming with no SKU selected shows a message and keeps the picker open.
                    selectProduct.DialogClosing += delegate (object s, DialogClosingEventArgs e)
                    {
                        if (e.DialogResult)
                        {
                            ArticleSelectionViewModel vm = e.ViewModel as ArticleSelectionViewModel;
                            if (vm.SelectedSku == null)
                            {
                                vm.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Você deve escolher um produto." });
                                e.Cancel = true;
                            }
                        }
                    };
                    // A confirmed choice is written to ItemCodeView in popup mode, or fed back
                    // into AddNewItem like the stock dialog's choice.
                    selectProduct.DialogClosed += delegate (object s, DialogClosedEventArgs e)
                    {
                        if (e.DialogResult)
                        {
                            ArticleSelectionViewModel vm = e.ViewModel as ArticleSelectionViewModel;

                            if ((bool)GetPropertyValue("IsPopupProductPrice"))
                            {
                                SetPropertyValue("ItemCodeView", vm.SelectedSku.CodSku);
                            }
                            else
                            {
                                GetType().GetMethod("AddNewItem").Invoke(this,
                                     new object[]
                                     {
                                            vm.SelectedSku.CodSku,
                                            Decimal.Parse(GetPropertyValue("ItemQuantity").ToString()),
                                            default(decimal?),
                                            default(decimal?),
                                            default(decimal?),
                                            LxTipoItemEnum.Item,
                                            false,
                                            null,
                                            null,
                                            null,
                                            null

                                     });
                            }
                        }
                    };
                    // Returns after opening the picker; the re-entrant call finishes the query.
                    selectProduct.Execute(null);

                    return;
                }
            }
            else if (product == null)
            {
                // Resets the display to an empty SKU.
                this.CurrentQuery = new CatVwSku();
            }
            else
            {
                this.CurrentQuery = product;
            }

            // Cleared before the promotion step so an earlier description does not stay on screen.
            this.DesPromo = "";

            // Any failure in GetPromo is swallowed, leaving a default RetornoPromo whose
            // description and value are then applied.
            if (this.HabilitaPromoBot)
            {
                MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = "Consultando promoções." });

                RetornoPromo retornoPromocao = new RetornoPromo();

                try
                {
                    retornoPromocao = this.GetPromo(this.CurrentQuery, false);
                }
                catch
                {
                }

                this.DesPromo = retornoPromocao.DescricaoPromo;

                // Only a positive promotion value replaces the displayed price; zero or negative
                // keeps the catalog price.
                if (retornoPromocao.ValorPromo > 0)
                {
                    this.CurrentQuery.Preco = retornoPromocao.ValorPromo;
                }

                MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs() { });

                // Shown whenever promotions are enabled, even if no promotion was found; the
                // notifications refresh the bound fields, including the nested CurrentQuery paths.
                this.ExibePrecoPromocional = Visibility.Visible;
                OnPropertyChanged("DesPromo");
                OnPropertyChanged("ExibePrecoPromocional");
                OnPropertyChanged("CurrentQuery.ValorDesconto");
                OnPropertyChanged("CurrentQuery.Preco");

            }

            // Returns input focus to the item code field before the optional Reshop step.
            RaiseMoveFocus("ItemCode");

            #region Remarcação Reshop

           
                // Runs only when Reshop markdown is enabled and a product was resolved;
                // product.PrecoOriginal must have a value, since .Value is read on the worker.
                if (Parameter.GetParameter<bool>("REMARCACAO_RESHOP_HABILITA") && product != null)
                {
                    new FidelidadeReshop();
            
                   // Marks an Esc abort so the no-success message branch below is skipped.
                   bool isCancelConsult = false;
                    int idLoja = Parameter.GetParameter<int>("ID_LOJA");
                    LjvLoja ljvLoja = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();
                    this.ConsultandoRemarcacaoReshop = false;

                    // The query runs on a worker thread while this thread polls every 100 ms. The
                    // loop ends when this query's worker finishes or Esc is pressed. The
                    // quantity sent is always 1.
                    System.Threading.Thread consultaAnterior = this._ThreadConsultaRemarcacao;
                    // The worker captures itemCode, product and ljvLoja; it waits for the previous
                    // worker before calling ExecuteConsultaRemarcacao, whose outcome is read below
                    // from ConsultaRemarcacaoResult.
                    System.Threading.Thread consulta = new System.Threading.Thread(() =>
                    {
                        if (consultaAnterior != null)
                            consultaAnterior.Join();
                        this.ExecuteConsultaRemarcacao(ljvLoja.CodLoja, itemCode, 1, product.PrecoOriginal.Value, product.CodArtigo);

                    });
                    this._ThreadConsultaRemarcacao = consulta;
                    consulta.Start();

                    DateTime startTime = DateTime.Now;
                    // Blocks this thread until the worker ends or the application-level
                    // EscapePressed flag is set, refreshing the status text each 100 ms.
                    while (consulta.IsAlive && !(bool)Application.Current.GetPropertyValue("EscapePressed"))
                    {
                        // Elapsed time for the status line; the hours part is added only when
                        // Hours is positive, otherwise minutes and seconds are shown.
                        TimeSpan time = (startTime - DateTime.Now);
                        this.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                        {
                            WriteLog = false,
                            Message = string.Format("Consultando remarcação, aguarde...\r\n(Esc para abortar) ({0}{1}{2})",
                                        (time.Hours > 0 ? string.Format("{0:hh}:", time) : ""),
                                        string.Format("{0:mm}:", time),
                                        string.Format("{0:ss}", time))
                        });
                        System.Threading.Thread.Sleep(100);

                    }

                     // An abort counts only if the worker is still running; if it finished first,
                     // its result is used even though Esc was pressed.
                     if (consulta.IsAlive && (bool)Application.Current.GetPropertyValue("EscapePressed"))
                    {
                        MessageWindowReturn ret;
                        // Repeats the abort notice while it returns Cancel.
                        do
                        {
                            ret = this.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "Consulta de remarcação foi abortado pelo usuário.",
                                Image = MessageWindowImage.Information,
                                Buttons = MessageWindowButton.OK
                            }).Result;

                        } while (ret == MessageWindowReturn.Cancel);


                        // Discards the product and any result and sets isCancelConsult so no
                        // message or layout change follows; the worker is not stopped here, and
                        // the next query's worker joins it first.
                        product = null;
                        ConsultaRemarcacaoResult = null;
                        isCancelConsult = true;
                    }

                    // Reset after every query so an earlier Esc does not abort the next
                    // consultation.
                    Application.Current.SetPropertyValue("EscapePressed", false);

                    // Clears the polling status message.
                    this.DisplayStatus(null, null);
                    // A successful result switches the screen to the Reshop discount and net
                    // price.
                    if (this.ConsultaRemarcacaoResult != null && this.ConsultaRemarcacaoResult.Result == true)
                    {
                        this.SetValuePrecoLiquidoReshop(this.ConsultaRemarcacaoResult);
                        this.SetVisibilityCurrentQueryValorDesconto(Visibility.Collapsed);
                        this.SetVisibilityCurrentQueryPrecoLiquido(Visibility.Collapsed);

                        this.SetVisibilityCurrentQueryValorDescontoReshop(Visibility.Visible);
                        this.SetVisibilityCurrentQueryPrecoLiquidoReshop(Visibility.Visible);

                    }
                    else if (!isCancelConsult)
                    {
                        // Without success the standard columns are shown again and a message
                        // explains why: a fixed text when the query threw, else the service's own
                        // message.
                        this.SetVisibilityCurrentQueryValorDesconto(Visibility.Visible);
                        this.SetVisibilityCurrentQueryPrecoLiquido(Visibility.Visible);

                        this.SetVisibilityCurrentQueryValorDescontoReshop(Visibility.Collapsed);
                        this.SetVisibilityCurrentQueryPrecoLiquidoReshop(Visibility.Collapsed);

                        if (this.ConsultaRemarcacaoResult.IsException)
                        {
                            this.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "Consulta de remarcação de preço não obteve êxito.\r\nPreço padrão será utilizado.",
                                Image = MessageWindowImage.Information,
                                Buttons = MessageWindowButton.OK
                            });
                        }
                        else
                        {
                            this.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = this.ConsultaRemarcacaoResult.Message,
                                Image = MessageWindowImage.Information,
                                Buttons = MessageWindowButton.OK
                            });
                        }

                    }

                    // The Visibility setters do not notify, so all four are raised here; an
                    // aborted query leaves the layout as it was.
                    this.OnPropertyChanged("VisibilityCurrentQueryValorDesconto");
                    this.OnPropertyChanged("VisibilityCurrentQueryValorDescontoReshop");
                    this.OnPropertyChanged("VisibilityCurrentQueryPrecoLiquido");
                    this.OnPropertyChanged("VisibilityCurrentQueryPrecoLiquidoReshop");
                }
            #endregion
        }

        /// <summary>
        /// These four setters only assign; callers must raise OnPropertyChanged afterwards for the
        /// view to update.
        /// </summary>
        private void SetVisibilityCurrentQueryValorDesconto(Visibility state)
        {
            this.VisibilityCurrentQueryValorDesconto = state;
        }

        private void SetVisibilityCurrentQueryValorDescontoReshop(Visibility state)
        {
            this.VisibilityCurrentQueryValorDescontoReshop = state;
        }

        private void SetVisibilityCurrentQueryPrecoLiquido(Visibility state)
        {
            this.VisibilityCurrentQueryPrecoLiquido = state;
        }

        private void SetVisibilityCurrentQueryPrecoLiquidoReshop(Visibility state)
        {
            this.VisibilityCurrentQueryPrecoLiquidoReshop = state; 
        }

        /// <summary>
        /// Net Reshop price is the original price minus the returned total discount: with
        /// PrecoOriginal 100 and TotalDesconto 15 it is 85; a null PrecoOriginal makes the lifted
        /// subtraction null.
        /// </summary>
        private void SetValuePrecoLiquidoReshop(ConsultaRemarcacaoResult consultaRemarcacaoResult)
        {
            this.CurrentQuery.ValorDescontoReshop = consultaRemarcacaoResult.TotalDesconto;
            this.CurrentQuery.PrecoLiquidoReshop = 
                this.CurrentQuery.PrecoOriginal - this.CurrentQuery.ValorDescontoReshop;
        }

        #endregion
        #endregion

    }

}
