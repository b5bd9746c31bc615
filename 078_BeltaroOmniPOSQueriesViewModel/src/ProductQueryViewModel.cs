/*
 * Loads the product stock list on a background thread while the calling thread polls for
 * completion and for an Escape cancel, then numbers the results and exposes them for binding.
 * Search first counts the records and may ask the user to confirm before it starts the worker. The
 * worker fills _ProductsTempList and clears _GettingProducts, and Search's wait loop watches that
 * flag. After a successful load, each item gets a 1-based Ordem, which DescList shows as the
 * selected position.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows;
using System.ComponentModel;

using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Queries.ViewModel
{
    public class ProductQueryViewModel : ViewModelBase
    {
        private int _maxTotalRows = 0;
        private ObservableCollection<CatVwSkuEstoque> _ProductsList = null;
        private CatVwSkuEstoque _ProductsListSelected = null;
        /// <summary>
        /// Written by the worker thread and read by Search after the wait loop; null means the load
        /// failed or was cancelled.
        /// </summary>
        private ObservableCollection<CatVwSkuEstoque> _ProductsTempList = null;
        /// <summary>
        /// Shared flag: Search sets it before starting the thread, the worker clears it in finally,
        /// and the wait loop stops once it is false.
        /// </summary>
        private bool _GettingProducts = false;
        private int _maxRows = 100;
        private int _pageAtual = 1;
        public ProductQueryViewModel()
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;
        }
        public ObservableCollection<CatVwSkuEstoque> ProductsList
        {
            get { return _ProductsList; }
            set { SetProperty(ref _ProductsList, value); }
        }
        public CatVwSkuEstoque ProductsListSelected
        {
            get { return _ProductsListSelected; }
            set
            {
                SetProperty(ref _ProductsListSelected, value);
                // DescList depends on the selection, so it is refreshed on every assignment, even
                // when the value is unchanged.
                OnPropertyChanged("DescList");
            }
        }
        
        public string DescList
        {
            get
            {
                if (ProductsList == null)
                    return "";
                // With the "#,###" format a zero count prints as an empty string, so an empty list
                // shows "Total: ".
                if (ProductsListSelected == null)
                    return $"Total: {ProductsList.Count:#,###}";
                return $"{ProductsListSelected.Ordem:#,###} de {ProductsList.Count:#,###}"; 
            }
        }
        public int maxRows
        {
            get { return _maxRows; }
            set { SetProperty(ref _maxRows, value); }
        }
        public int maxTotalRows
        {
            get { return _maxTotalRows; }
            set { SetProperty(ref _maxTotalRows, value); }
        }
        public int pageAtual
        {
            get { return _pageAtual; }
            set { SetProperty(ref _pageAtual, value); }
        }
        public bool Search()
        {
            DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = $"Consultando produtos. Aguarde." });

            // The count uses the same null filter as the load. At 2000 or more the user is asked,
            // with No as the default, and No returns before any thread starts.
            int recordCount = CatVwSkuEstoque.EnumProductsCount(null);
            if (recordCount >= 2000)
                if (DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Essa consulta trará {recordCount:#,###} produtos. Deseja continuar?", Buttons = MessageWindowButton.YesNo, DefaultButton = MessageWindowDefaultButton.No }).Result == MessageWindowReturn.No)
                    return false;

            if (recordCount > 1000)
                DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = $"Consultando {recordCount:#,###} produtos. Aguarde." });

            _GettingProducts = true;
            // A background thread at lowest priority, so a cancelled load does not keep the
            // process alive.
            Thread thread = new Thread(new ThreadStart(() => { _GetProductsThreadFunc(); })) { Name = "getProductsthread", IsBackground = true, Priority = ThreadPriority.Lowest };
            thread.Start();

            bool escPressed = false;
            Application.Current.SetPropertyValue("EscapePressed", false);
            DateTime start = DateTime.Now;
            while (_GettingProducts) {
                escPressed = (bool)Application.Current.GetPropertyValue("EscapePressed");
                // Elapsed time is cut to whole seconds, e.g. 75.8 s shows as 00:01:15.
                TimeSpan tse = new TimeSpan(0, 0, (int)(DateTime.Now - start).TotalSeconds);
                DisplayStatus(this, new DisplayMessageWindowEventArgs() { BottomMessage = $"({tse:hh\\:mm\\:ss} - pressione \"Esc\" para sair)" });
                if (escPressed)
                {
                    ProcessTools.ClearMemory();
                    Application.Current.SetPropertyValue("EscapePressed", false);
                    // Yes breaks out with escPressed still true; No resets it and the wait goes
                    // on.
                    if (DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Cancela a pesquisa de produtos?", Image = MessageWindowImage.Question, Buttons = MessageWindowButton.YesNo, DefaultButton = MessageWindowDefaultButton.No }).Result == MessageWindowReturn.Yes)
                        break;
                    escPressed = false;
                }
                // Waits up to 100 ms, so the status and the Esc check refresh about ten times a
                // second.
                thread.Join(100);
            }
            Application.Current.SetPropertyValue("EscapePressed", false);
            // Cleared here because a break leaves it true; after a cancel the worker may still
            // finish and later write _ProductsTempList.
            _GettingProducts = false;
            if (escPressed || _ProductsTempList == null)
            {
                DisplayStatus(this, new DisplayMessageWindowEventArgs() { });
                return false;
            }

            int ordem = 1;
            // Numbers the items in list order, so three products get Ordem 1, 2 and 3.
            _ProductsTempList.ToList().ForEach(prod => { prod.Ordem = ordem++; });
            ProductsListSelected = _ProductsTempList.FirstOrDefault();
            ProductsList = _ProductsTempList;
            _ProductsTempList = null;
            // Assigned again after the list swap so the setter raises DescList against the new
            // list.
            ProductsListSelected = _ProductsList.FirstOrDefault();

            ProcessTools.ClearMemory();
            DisplayStatus(this, new DisplayMessageWindowEventArgs() { });
            return true;

        }
        public void _GetProductsThreadFunc()
        {
            try
            {
                // A null filter loads every product, matching the earlier count.
                _ProductsTempList = CatVwSkuEstoque.EnumProducts(null);
            }
            catch (Exception)
            {
                _ProductsTempList = null;
            }
            finally
            {
                _GettingProducts = false;
            }
        }
    }
}
