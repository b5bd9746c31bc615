using System.Linq;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// How the sale of origin of a returned product is looked up (TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO
    /// holds the number). Nenhum is 0, the parameter's default; the four modes that have a dialog
    /// follow it.
    /// </summary>
    public enum TipoBuscaAtendimentoOrigemEnum
    {
        Nenhum = 0,
        Origem,
        AutomaticaUltimoAtendimento,
        ConsultaNota,
        TrocaEntreLojas,
        Escolha,
        MesmoDocumento,
        OutraLoja,
        ConsultaUX,
        IdAtendimento,
        IdAtendimentoProduto,
        DadosProduto,
        NFCe,
        NFe,
        ManualSghCD
    }

    /// <summary>
    /// How a sale of origin's item stands in a return (its ProdDevolucao): picked in the sale of
    /// origin for this return (1, which the return reads as picked), or already declared by an
    /// earlier line of the same return.
    /// </summary>
    public enum ProdDevolucaoOrigemEnum
    {
        ProdSelecionadoNoAtendimentoOrigem = 1,
        ProdDeclaraNoAtendimentoDevolucao
    }

    /// <summary>The same states as the sale screen names them when an item is added: picked (the highest, still to use) and declared (the lowest, used).</summary>
    public enum TipoDevolucaoVendaEnum
    {
        ALTO_DEVOLUCAO_MAXIMA = ProdDevolucaoOrigemEnum.ProdSelecionadoNoAtendimentoOrigem,
        BAIXO_DEVOLUCAO_MINIMA = ProdDevolucaoOrigemEnum.ProdDeclaraNoAtendimentoDevolucao
    }

    /// <summary>The lookups of the sale of origin that work from the catalogue: by the customer's CPF (the UX lookup by CPF, 5) and by the receipt's QR code (a new number).</summary>
    public enum LxTipoRecuperacaoAtendimento
    {
        CATALOGO_CPF_CLIENTE = 5,
        CATALOGO_QRCODE = 15
    }

    /// <summary>
    /// A product brought back in a return or exchange: the sale item as it goes on the return,
    /// with the document, date and customer of the sale it came from as the operator types or
    /// the search finds them.
    /// </summary>
    public class ProdutoDevolucaoClass : LjvAtendimentoItemModel
    {
        private string _CodSku;
        public string CodSku { get { return _CodSku; } set { SetProperty(ref _CodSku, value); } }

        private string _DescSku;
        public string DescSku { get { return _DescSku; } set { SetProperty(ref _DescSku, value); } }

        private string _ChaveAcessoDocEletronico;
        public string ChaveAcessoDocEletronico { get { return _ChaveAcessoDocEletronico; } set { SetProperty(ref _ChaveAcessoDocEletronico, value); } }

        private bool _DocEletronicoChaveInvalida;
        public bool DocEletronicoChaveInvalida { get { return _DocEletronicoChaveInvalida; } set { SetProperty(ref _DocEletronicoChaveInvalida, value); } }

        /// <summary>The first day of the sale of origin, typed as ddMMyyyy.</summary>
        private string _DataAtendimentoOrigem;
        public string DataAtendimentoOrigem { get { return _DataAtendimentoOrigem; } set { SetProperty(ref _DataAtendimentoOrigem, value); } }

        /// <summary>The last day of the sale of origin, typed as ddMMyyyy.</summary>
        private string _DataAtendimentoOrigemFim;
        public string DataAtendimentoOrigemFim { get { return _DataAtendimentoOrigemFim; } set { SetProperty(ref _DataAtendimentoOrigemFim, value); } }

        private string _CooCupomFiscalOrigem;
        public string CooCupomFiscalOrigem { get { return _CooCupomFiscalOrigem; } set { SetProperty(ref _CooCupomFiscalOrigem, value); } }

        private string _NumeroDocFiscalOrigem;
        public string NumeroDocFiscalOrigem { get { return _NumeroDocFiscalOrigem; } set { SetProperty(ref _NumeroDocFiscalOrigem, value); } }

        private bool _NumeroDocumentoOrigemEnabled;
        public bool NumeroDocumentoOrigemEnabled { get { return _NumeroDocumentoOrigemEnabled; } set { SetProperty(ref _NumeroDocumentoOrigemEnabled, value); } }

        private int _NumeroECFOrigem;
        public int NumeroECFOrigem { get { return _NumeroECFOrigem; } set { SetProperty(ref _NumeroECFOrigem, value); } }

        private string _CpfCnpj;
        public string CpfCnpj { get { return _CpfCnpj; } set { SetProperty(ref _CpfCnpj, value); } }

        private decimal _PrecoBrutoItemOriginal;
        public decimal PrecoBrutoItemOriginal { get { return _PrecoBrutoItemOriginal; } set { SetProperty(ref _PrecoBrutoItemOriginal, value); } }

        private string _IdAtendimentoOrigem;
        public string IdAtendimentoOrigem { get { return _IdAtendimentoOrigem; } set { SetProperty(ref _IdAtendimentoOrigem, value); } }

        private string _IdAtendimentoItemOrigem;
        public string IdAtendimentoItemOrigem { get { return _IdAtendimentoItemOrigem; } set { SetProperty(ref _IdAtendimentoItemOrigem, value); } }

        /// <summary>1 when the entry is a product returned against its sale of origin.</summary>
        private int _ProdDevolucao;
        public int ProdDevolucao { get { return _ProdDevolucao; } set { SetProperty(ref _ProdDevolucao, value); } }

        private decimal? _ProdDevolucaoQtdeJaUsada;
        public decimal? ProdDevolucaoQtdeJaUsada { get { return _ProdDevolucaoQtdeJaUsada; } set { SetProperty(ref _ProdDevolucaoQtdeJaUsada, value); } }

        /// <summary>
        /// Takes the document's number from a typed 44-digit access key (positions 26 to 34, as
        /// the exchange reads it from a document of origin); any other key is marked invalid.
        /// </summary>
        public void VerifyNumDocDocEletronico(string chaveAcesso)
        {
            string chave = (chaveAcesso ?? string.Empty).Trim();
            DocEletronicoChaveInvalida = !(chave.Length == 44 && chave.All(char.IsDigit));
            if (!DocEletronicoChaveInvalida)
                NumeroDocFiscalOrigem = chave.Substring(25, 9);
        }
    }
}
