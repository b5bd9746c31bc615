using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The delivery's presence indicator (NF-e indPres) offered in the delivery dialog: the list
    /// of indicators, the one chosen and whether it may be changed.
    /// </summary>
    public class DeliveryPresenceIndicatorClass : BindableBase
    {
        public class DeliveryPresenceIndicatorItem
        {
            public DeliveryPresenceIndicatorEnum DeliveryPresenceIndicator { get; set; }

            public string Description { get; set; }
        }

        private static readonly ObservableCollection<DeliveryPresenceIndicatorItem> _DeliveryPresenceIndicatorList =
            new ObservableCollection<DeliveryPresenceIndicatorItem>(Enum.GetValues(typeof(DeliveryPresenceIndicatorEnum)).Cast<DeliveryPresenceIndicatorEnum>()
                .Select(it => new DeliveryPresenceIndicatorItem { DeliveryPresenceIndicator = it, Description = it.ToString() }));

        /// <summary>The indicators, one list shared by every delivery.</summary>
        public ObservableCollection<DeliveryPresenceIndicatorItem> DeliveryPresenceIndicatorList { get { return _DeliveryPresenceIndicatorList; } }

        private DeliveryPresenceIndicatorItem _DeliveryPresenceIndicatorListSelected;
        public DeliveryPresenceIndicatorItem DeliveryPresenceIndicatorListSelected { get { return _DeliveryPresenceIndicatorListSelected; } set { SetProperty(ref _DeliveryPresenceIndicatorListSelected, value); } }

        private bool _ChangePresenceIndicator;
        public bool ChangePresenceIndicator { get { return _ChangePresenceIndicator; } set { SetProperty(ref _ChangePresenceIndicator, value); } }
    }
}
