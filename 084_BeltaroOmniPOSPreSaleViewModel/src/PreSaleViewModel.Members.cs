using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.PreSale.ViewModel
{
    /// <summary>The pre-sale screen's members its file uses and does not hold.</summary>
    public partial class PreSaleViewModel
    {
        /// <summary>
        /// True while the request on screen is being put together on this terminal (a new one, or
        /// one loaded with status 2): only then may items be added and removed.
        /// </summary>
        private bool _MontandoLocal;
        public bool MontandoLocal
        {
            get { return _MontandoLocal; }
            set { SetProperty(ref _MontandoLocal, value); }
        }

        /// <summary>Adds the typed item code to the pre-sale.</summary>
        public ICommand ValidateProduct { get; set; }

        /// <summary>
        /// The SKU chosen in the stock dialog: in the price popup it only fills the item field,
        /// otherwise it is added with the typed quantity.
        /// </summary>
        private void SearchSku(string codSku)
        {
            if (IsPopupProductPrice)
            {
                ItemCodeView = codSku;
                return;
            }

            AddNewItem(codSku, ItemQuantity);
        }

        /// <summary>Releases the pre-sale list dialog's collections once it closes.</summary>
        private void ClearWindowCollections(PreSaleListViewModel viewModel)
        {
            if (viewModel == null)
                return;
            if (viewModel.PreSaleList != null)
                viewModel.PreSaleList.Clear();
            if (viewModel.PreSaleListOriginal != null)
                viewModel.PreSaleListOriginal.Clear();
            if (viewModel.PreSaleListCount != null)
                viewModel.PreSaleListCount.Clear();
            viewModel.SelectedPreSale = null;
        }

        /// <summary>The promotions the engine suggests for the pre-sale on screen (none without one).</summary>
        private void RefreshSuggestedPromotions()
        {
            var request = CurrentRequest;
            if (request == null)
                return;

            var engine = new PromotionEngine();
            engine.Source = request.CreatePromotionSource();
            if (engine.Source != null)
                SuggestedPromotions = engine.GetPromoSuggest();
        }
    }
}
