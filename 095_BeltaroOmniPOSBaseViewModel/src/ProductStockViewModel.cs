using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Catalog.Business;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The stock grid of a product (its sizes by attribute labels) in which the operator picks a
    /// SKU: SkuResearched is the SKU behind the chosen cell.
    /// </summary>
    public class ProductStockViewModel : ViewModelBase
    {
        private ObservableCollection<CatVwProductStock> _ProductStock;
        public ObservableCollection<CatVwProductStock> ProductStock
        {
            get { return _ProductStock; }
            set { SetProperty(ref _ProductStock, value); }
        }

        private CatVwSku _SkuResearched;
        public CatVwSku SkuResearched
        {
            get { return _SkuResearched; }
            set { SetProperty(ref _SkuResearched, value); }
        }

        /// <summary>Loads the grid of the article of a code (its article code or a SKU's).</summary>
        public void Search(string itemCode)
        {
            SkuResearched = null;
            ProductStock = CatVwProductStock.GetStock(CatVwProductStock.GetIdArtigoGrade(itemCode));
        }

        /// <summary>Picks the SKU of a grid row's size (the size caption shown in the cell).</summary>
        public void SelectSize(CatVwProductStock row, string tamanho)
        {
            SkuResearched = CatVwProductStock.GetSku(row, tamanho);
        }
    }
}
