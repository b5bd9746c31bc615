using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's CellChargeControl on the sale's view model (the one that opens it, with
    /// the TEF only): Recarga starts the mobile top-up on the TEF (BeginCellCharger), which asks
    /// the carrier, number and value itself. OK closes it.
    /// </summary>
    public class CellChargeControl : DialogControl
    {
        public CellChargeControl()
        {
            Title = "Recarga de celular";
            var recarga = new System.Windows.Controls.Button { Content = "Recarga" };
            recarga.SetBinding(System.Windows.Controls.Button.CommandProperty, "BeginCellCharger");
            SetFields(recarga);
        }
    }
}
