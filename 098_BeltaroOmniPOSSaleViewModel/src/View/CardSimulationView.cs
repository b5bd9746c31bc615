using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The card simulation, on the InstallmentViewModel that DisplayCardSimulation's DialogCreated
    /// sets as its data: for each credit card condition, what is left to pay split by its
    /// instalments (DescricaoParcelas). OK closes it.
    /// </summary>
    public class CardSimulationView : DialogControl
    {
        public CardSimulationView()
        {
            Title = "Simulação de cartão";
            var parcelas = new ListBox { MinHeight = 150 };
            parcelas.SetBinding(ItemsControl.ItemsSourceProperty, "DescricaoParcelas");
            SetFields(parcelas);
        }
    }
}
