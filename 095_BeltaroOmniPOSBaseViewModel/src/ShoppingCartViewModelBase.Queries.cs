using System;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.LoyaltyPartner;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// What the price query, the sale and the pre-sale share when a code is looked up: the stock
    /// grid dialog, the SKUs of an article, the promotion bot's price and the partner's markdown.
    /// </summary>
    public abstract partial class ShoppingCartViewModelBase
    {
        /// <summary>The SKUs of the article last looked up (offered in the article selection).</summary>
        protected ObservableCollection<CatVwSku> _Skus;

        /// <summary>The dialog of the product's stock grid.</summary>
        public ShowDialogWindowCommand DisplayProductStock { get; set; }

        /// <summary>The stock dialog opens on the code typed in the item code field.</summary>
        protected void DisplayProductStock_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            ProductStockViewModel viewModel = e.ViewModel as ProductStockViewModel;
            if (viewModel != null)
                viewModel.Search(this.GetPropertyValueAsString("ItemCode"));
        }

        /// <summary>
        /// A confirmed stock choice fills the input field in popup mode, or is queried again
        /// through AddNewItem (as the price query and the sale do it).
        /// </summary>
        protected void DisplayProductStock_DialogClosing(object sender, DialogClosingEventArgs e)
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
        }

        /// <summary>The view's item properties read and written by name (IsPopupProductPrice, ItemQuantity, ItemCodeView).</summary>
        public object GetPropertyValue(string propertyName)
        {
            return ObjectExtension.GetPropertyValue(this, propertyName);
        }

        public void SetPropertyValue(string propertyName, object value)
        {
            ObjectExtension.SetPropertyValue(this, propertyName, value);
        }

        /// <summary>
        /// The promotional price of one unit of a SKU: the promotion engine runs on a sale of that
        /// unit alone (as the sale asks it with HABILITA_PROMO_BOT) and the first promotion that
        /// discounts it gives its price and description (suggested promotions too when suggest
        /// is set). ValorPromo 0: no promotion.
        /// </summary>
        public RetornoPromo GetPromo(CatVwSku sku, bool suggest)
        {
            RetornoPromo retorno = new RetornoPromo() { DescricaoPromo = "", ValorPromo = 0 };
            if (sku == null)
                return retorno;

            decimal preco = sku.Preco ?? 0;
            PromotionEngine engine = new PromotionEngine();
            engine.Source = new Atendimento()
            {
                CepEntrega = "",
                DataAtendimento = DateTime.Today,
                IdLoja = Parameter.GetParameter<int>("ID_LOJA"),
                IdOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA"),
                ValorPagamento = preco,
                ValorTotal = preco,
                CodTerminalRef = Parameter.GetParameter<int>("ID_TERMINAL").ToString(),
                ItemList = new ObservableCollection<AtendimentoItem>()
                {
                    new AtendimentoItem()
                    {
                        IdAtendimentoItem = Guid.NewGuid(),
                        IdSku = sku.IdSku,
                        IdArtigo = sku.IdArtigo,
                        Qtde = 1,
                        PrecoOriginal = sku.PrecoOriginal ?? preco,
                        Desconto = 0,
                        CodSku = sku.CodSku,
                        SeqItem = 1,
                        Preco = preco
                    }
                }
            };

            ObservableCollection<PrmPromocao> promos = engine.GetCurrentPromos(false, false, false, false);
            PrmPromocao promo = promos == null ? null : promos.FirstOrDefault(it => (suggest || !it.IndicaSugestao) && it.ValorDescontoEfetivo > 0);
            if (promo == null)
                return retorno;

            retorno.ValorPromo = preco - promo.ValorDescontoEfetivo;
            retorno.DescricaoPromo = string.IsNullOrWhiteSpace(promo.DescPromocaoComercial) ? promo.NomePromocao : promo.DescPromocaoComercial;
            return retorno;
        }

        /// <summary>True once the last markdown query (ExecuteConsultaRemarcacao) has answered.</summary>
        public bool ConsultandoRemarcacaoReshop { get; set; }

        /// <summary>The partner's answer to the last markdown query.</summary>
        public ConsultaRemarcacaoResult ConsultaRemarcacaoResult { get; set; }

        /// <summary>
        /// Asks the loyalty partner for the markdown of a product at this store (run on a worker
        /// thread: the caller polls ConsultandoRemarcacaoReshop).
        /// </summary>
        public void ExecuteConsultaRemarcacao(string codLoja, string codSku, int quantidade, decimal precoUnitario, string codArtigo)
        {
            try
            {
                using (LoyaltyPartnerClient loyalty = new LoyaltyPartnerClient())
                {
                    ConsultaRemarcacaoResult = loyalty.ConsultaRemarcacao(new ConsultaRemarcacaoParam()
                    {
                        CodigoLoja = codLoja,
                        DataHora = DateTime.Now,
                        CodigoProduto = codArtigo,
                        CodigoSku = codSku,
                        Quantidade = quantidade,
                        PrecoUnitario = precoUnitario
                    });
                }
            }
            finally
            {
                ConsultandoRemarcacaoReshop = true;
            }
        }
    }

    /// <summary>The promotion bot's answer for one SKU: its description and promotional price (0: none).</summary>
    public class RetornoPromo
    {
        public string DescricaoPromo { get; set; }
        public decimal ValorPromo { get; set; }
    }
}
