using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's PresenceIndicatorView on the sale's view model (the one that opens it and
    /// holds its data): the NF-e's presence indicators (indPres, IndicadorPresencaEnum), the one
    /// chosen is the sale's IndicadorPresencaParaVendaForaEstabelecimento; OK checks it
    /// (PresenceIndicatorCommand's DialogClosing).
    /// </summary>
    public class PresenceIndicatorView : DialogControl
    {
        public PresenceIndicatorView()
        {
            Title = "Indicador de presença";
            var indicators = new ListBox { DisplayMemberPath = "Value", SelectedValuePath = "Key", MinHeight = 120 };
            indicators.ItemsSource = Enum.GetValues(typeof(IndicadorPresencaEnum)).Cast<IndicadorPresencaEnum>()
                .Select(it => new KeyValuePair<byte, string>((byte)it, it.ToString())).ToList();
            indicators.SetBinding(Selector.SelectedValueProperty, "CurrentSale.IndicadorPresencaParaVendaForaEstabelecimento");
            SetFields(indicators);
        }
    }
}
