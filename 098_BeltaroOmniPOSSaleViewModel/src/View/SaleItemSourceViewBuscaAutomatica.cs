using Beltaro.OmniPOS.Sale.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's SaleItemSourceViewBuscaAutomatica (the returned item's sale of origin, for
    /// the automatic search of the last sale and the invoice lookup,
    /// TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO) on the sale's view model (the one that opens it
    /// and holds its data): the search of SaleItemSourceView; its Loaded hands the dialog to
    /// DialogBuscaAutoLoadedEvt, which keeps the found sale's item list (ProductListView) to scroll
    /// to the item chosen.
    /// </summary>
    public class SaleItemSourceViewBuscaAutomatica : DialogControl
    {
        public SaleItemSourceViewBuscaAutomatica()
        {
            Title = "Atendimento de origem";
            Loaded += (sender, e) => (DataContext as SaleViewModel)?.DialogBuscaAutoLoadedEvt.Execute(this);
            SetFields(SaleItemSourceView.SourceFields(this, "ProdutoDevolucaoAtendimentoOriginalItemSel").ToArray());
        }
    }
}
