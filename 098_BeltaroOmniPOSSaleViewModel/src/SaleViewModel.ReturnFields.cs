using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>The fields behind the return screen's properties (SaleViewModel.BuscaProdutoDevolucao), as their getters and setters name them.</summary>
    public partial class SaleViewModel
    {
        private LjvAtendimento _ProdutoDevolucaoAtendimentoOriginal;
        private LjvAtendimentoItem _ProdutoDevolucaoAtendimentoOriginalItemSel;
        private LjvAtendimentoItem _ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX;
        private bool _ProdutoDevolucaoBuscaDadosProdutoVisible;
        private bool _ProdutoDevolucaoBuscaEscolhaVisible;
        private bool _ProdutoDevolucaoBuscaIdAtendimentoVisible;
        private bool _ProdutoDevolucaoBuscaUX;
        private int? _ProdutoDevolucaoCooOriginal;
        private bool _ProdutoDevolucaoCupomFiscal;
        private bool _ProdutoDevolucaoCupomFiscalPriority;
        private string _ProdutoDevolucaoDescAtalhoBusca;
        private string _ProdutoDevolucaoDescStatusBusca;
        private string _ProdutoDevolucaoDescTerminalEncontrado;
        private string _ProdutoDevolucaoDocAtual;
        private bool _ProdutoDevolucaoDocEletronico;
        private bool _ProdutoDevolucaoEntradaManual;
        private ObservableCollection<ProdutoDevolucaoClass> _ProdutoDevolucaoList;
        private bool _ProdutoDevolucaoMesmoDocAtual;
        private int? _ProdutoDevolucaoNumeroDocumentoOriginal;
        private ListView _ProdutoDevolucaoProdutoListView;
        private ProdutoDevolucaoClass _ProdutoDevolucaoRead;
        private bool _ProdutoDevolucaoStatusBusca;
        private TipoBuscaAtendimentoOrigemEnum _ProdutoDevolucaoTipoBusca;
        private string _ProdutoDevolucaoTituloBuscaLinha1;
        private string _ProdutoDevolucaoTituloBuscaLinha2;
        private bool _ProdutoDevolucaoTituloBuscaLinha2Visible;
    }
}
