/*
 * Holds the Atendimento the engine works on as a notifying Source property, plus a list of reached
 * promotion filters.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Sale.Business.InnerCollections;
using NCalc;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public partial class PromotionEngine : BindableBase
    {
        #region Properties

        private Atendimento _Source;

        public Atendimento Source
        {
            get => _Source;
            // The property name is passed explicitly so change listeners learn which property
            // changed.
            set => SetProperty(ref _Source, value, "Source");
        }

        /// <summary>
        /// Starts as an empty collection rather than null.
        /// </summary>
        private ObservableCollection<PromotionFilterRechead> _PromotionReachedList = new ObservableCollection<PromotionFilterRechead>();
        #endregion
    }
}
