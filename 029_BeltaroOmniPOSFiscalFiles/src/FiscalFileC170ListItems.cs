/*
 * Holds one invoice item for a C170 line, with each property tagged by EntityAttribute with the
 * element name and parent group it is read from in the invoice XML. Product data comes from prod,
 * ICMS from ICMS00, PIS from PISAliq and COFINS from COFINSOutr. Properties tagged with two empty
 * strings name no source element, so they are filled only by direct assignment and otherwise keep
 * their default of 0 or null. Every setter goes through SetProperty, and values are stored as
 * read; nothing here derives one amount from another.
 */
using System.Runtime.CompilerServices;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.FiscalFiles
{
    public class FiscalFileC170ListItems : BindableBase
    {
        /// <summary>
        /// All money, rate and quantity fields are decimal, so amounts such as 0.10 are kept
        /// exactly rather than rounded as binary floating point would.
        /// </summary>
        private int _ItemNumber;
        private string _CodProduto;
        private string _DescProduto;
        private decimal _Quantidade;
        private string _UnidadeItem;
        private decimal _ValorProduto;
        private decimal _ValorDesconto;
        private string _IndicaMovimentacao;
        private string _CodSituacaoTributariaICMS;
        private int _NumCFOP;
        private string _CodNatureza;
        private decimal _ValorBaseCalculoICMS;
        private decimal _ValorAliquotaICMS;
        private decimal _ValorICMSCredDeb;
        private decimal _ValorBaseCalculoICMSSubstituicao;
        private decimal _ValorAliquotaSubstituicaoICMS;
        private decimal _ValorICMSSubstituicao;
        private decimal _ValorICMS;
        private string _IndicaPeriodoApuracaoIPI;
        private string _CodSituacaoTributariaIPI;
        private string _CodEnquadramentoIPI;
        private decimal _ValorBaseCalculoIPI;
        private decimal _ValorAliquotaIPI;
        private decimal _ValorIPICredDeb;
        private string _CodSituacaoTributariaPIS;
        private decimal _ValorBaseCalculoPIS;
        private decimal _PercentualAliquotaPIS;
        private decimal _QuantidadeBaseCalculoPIS;
        private decimal _ValorAliquotaPIS;
        private decimal _ValorPIS;
        private string _CodSituacaoTributariaCOFINS;
        private decimal _ValorBaseCalculoCOFINS;
        private decimal _PercentualAliquotaCOFINS;
        private decimal _QuantidadeBaseCalculoCOFINS;
        private decimal _ValorAliquotaCOFINS;
        private decimal _ValorCOFINS;
        private string _CodContaAnalitica;

        /// <summary>
        /// The item's position within the invoice, held as an integer.
        /// </summary>
        [EntityAttribute("nItem", "prod")]
        public int ItemNumber
        {
            get { return _ItemNumber; }
            set { SetProperty(ref _ItemNumber, value); }
        }

        [EntityAttribute("cProd", "prod")]
        public string CodProduto
        {
            get { return _CodProduto; }
            set { SetProperty(ref _CodProduto, value); }
        }

        [EntityAttribute("xProd", "prod")]
        public string DescProduto
        {
            get { return _DescProduto; }
            set { SetProperty(ref _DescProduto, value); }
        }

        /// <summary>
        /// The quantity comes from qCom, matching the unit below from uCom.
        /// </summary>
        [EntityAttribute("qCom", "prod")]
        public decimal Quantidade
        {
            get { return _Quantidade; }
            set { SetProperty(ref _Quantidade, value); }
        }

        [EntityAttribute("uCom", "prod")]
        public string UnidadeItem
        {
            get { return _UnidadeItem; }
            set { SetProperty(ref _UnidadeItem, value); }
        }

        /// <summary>
        /// vProd is the item's gross amount and is kept apart from vDesc, so a net value must be
        /// worked out by the reader, e.g. 100.00 less 5.00 is 95.00.
        /// </summary>
        [EntityAttribute("vProd", "prod")]
        public decimal ValorProduto
        {
            get { return _ValorProduto; }
            set { SetProperty(ref _ValorProduto, value); }
        }

        /// <summary>
        /// Stays 0 until set, since decimal fields start at zero.
        /// </summary>
        [EntityAttribute("vDesc", "prod")]
        public decimal ValorDesconto
        {
            get { return _ValorDesconto; }
            set { SetProperty(ref _ValorDesconto, value); }
        }

        /// <summary>
        /// No source element: this and the other empty-tagged properties are filled only by direct
        /// assignment.
        /// </summary>
        [EntityAttribute("", "")]
        public string IndicaMovimentacao
        {
            get { return _IndicaMovimentacao; }
            set { SetProperty(ref _IndicaMovimentacao, value); }
        }

        /// <summary>
        /// The CST, base, rate and tax amount name only the ICMS00 group, so these four read from
        /// that group alone.
        /// </summary>
        [EntityAttribute("CST", "ICMS00")]
        public string CodSituacaoTributariaICMS
        {
            get { return _CodSituacaoTributariaICMS; }
            set { SetProperty(ref _CodSituacaoTributariaICMS, value); }
        }

        /// <summary>
        /// CFOP is held as a number, e.g. 5102, not as text.
        /// </summary>
        [EntityAttribute("CFOP", "prod")]
        public int NumCFOP
        {
            get { return _NumCFOP; }
            set { SetProperty(ref _NumCFOP, value); }
        }

        [EntityAttribute("", "")]
        public string CodNatureza
        {
            get { return _CodNatureza; }
            set { SetProperty(ref _CodNatureza, value); }
        }

        [EntityAttribute("vBC", "ICMS00")]
        public decimal ValorBaseCalculoICMS
        {
            get { return _ValorBaseCalculoICMS; }
            set { SetProperty(ref _ValorBaseCalculoICMS, value); }
        }

        /// <summary>
        /// Despite the Valor name, this holds pICMS, the rate in percent. With vBC 200.00 and pICMS
        /// 18.00 the matching vICMS would be 36.00, but that product is not computed here.
        /// </summary>
        [EntityAttribute("pICMS", "ICMS00")]
        public decimal ValorAliquotaICMS
        {
            get { return _ValorAliquotaICMS; }
            set { SetProperty(ref _ValorAliquotaICMS, value); }
        }

        [EntityAttribute("", "")]
        public decimal ValorICMSCredDeb
        {
            get { return _ValorICMSCredDeb; }
            set { SetProperty(ref _ValorICMSCredDeb, value); }
        }

        [EntityAttribute("", "")]
        public decimal ValorBaseCalculoICMSSubstituicao
        {
            get { return _ValorBaseCalculoICMSSubstituicao; }
            set { SetProperty(ref _ValorBaseCalculoICMSSubstituicao, value); }
        }

        [EntityAttribute("", "")]
        public decimal ValorAliquotaSubstituicaoICMS
        {
            get { return _ValorAliquotaSubstituicaoICMS; }
            set { SetProperty(ref _ValorAliquotaSubstituicaoICMS, value); }
        }

        /// <summary>
        /// No element is named for the substitution value.
        /// </summary>
        [EntityAttribute("", "")]
        public decimal ValorICMSSubstituicao
        {
            get { return _ValorICMSSubstituicao; }
            set { SetProperty(ref _ValorICMSSubstituicao, value); }
        }

        /// <summary>
        /// vICMS is taken as written in the group, not recomputed from base and rate.
        /// </summary>
        [EntityAttribute("vICMS", "ICMS00")]
        public decimal ValorICMS
        {
            get { return _ValorICMS; }
            set { SetProperty(ref _ValorICMS, value); }
        }

        /// <summary>
        /// None of the IPI fields has a source element, so none of them is read from the invoice.
        /// </summary>
        [EntityAttribute("", "")]
        public string IndicaPeriodoApuracaoIPI
        {
            get { return _IndicaPeriodoApuracaoIPI; }
            set { SetProperty(ref _IndicaPeriodoApuracaoIPI, value); }
        }

        [EntityAttribute("", "")]
        public string CodSituacaoTributariaIPI
        {
            get { return _CodSituacaoTributariaIPI; }
            set { SetProperty(ref _CodSituacaoTributariaIPI, value); }
        }

        [EntityAttribute("", "")]
        public string CodEnquadramentoIPI
        {
            get { return _CodEnquadramentoIPI; }
            set { SetProperty(ref _CodEnquadramentoIPI, value); }
        }

        [EntityAttribute("", "")]
        public decimal ValorBaseCalculoIPI
        {
            get { return _ValorBaseCalculoIPI; }
            set { SetProperty(ref _ValorBaseCalculoIPI, value); }
        }

        [EntityAttribute("", "")]
        public decimal ValorAliquotaIPI
        {
            get { return _ValorAliquotaIPI; }
            set { SetProperty(ref _ValorAliquotaIPI, value); }
        }

        [EntityAttribute("", "")]
        public decimal ValorIPICredDeb
        {
            get { return _ValorIPICredDeb; }
            set { SetProperty(ref _ValorIPICredDeb, value); }
        }

        /// <summary>
        /// PIS reads its CST, base, percent rate and amount from PISAliq; the quantity-based base
        /// and rate have no element.
        /// </summary>
        [EntityAttribute("CST", "PISAliq")]
        public string CodSituacaoTributariaPIS
        {
            get { return _CodSituacaoTributariaPIS; }
            set { SetProperty(ref _CodSituacaoTributariaPIS, value); }
        }

        [EntityAttribute("vBC", "PISAliq")]
        public decimal ValorBaseCalculoPIS
        {
            get { return _ValorBaseCalculoPIS; }
            set { SetProperty(ref _ValorBaseCalculoPIS, value); }
        }

        /// <summary>
        /// A percentage, e.g. 1.65 for 1.65 percent of the base; with vBC 1000.00 the PIS would be
        /// 16.50.
        /// </summary>
        [EntityAttribute("pPIS", "PISAliq")]
        public decimal PercentualAliquotaPIS
        {
            get { return _PercentualAliquotaPIS; }
            set { SetProperty(ref _PercentualAliquotaPIS, value); }
        }

        /// <summary>
        /// Unlike their COFINS counterparts, the PIS quantity base and per-unit rate are never read
        /// from the invoice.
        /// </summary>
        [EntityAttribute("", "")]
        public decimal QuantidadeBaseCalculoPIS
        {
            get { return _QuantidadeBaseCalculoPIS; }
            set { SetProperty(ref _QuantidadeBaseCalculoPIS, value); }
        }

        [EntityAttribute("", "")]
        public decimal ValorAliquotaPIS
        {
            get { return _ValorAliquotaPIS; }
            set { SetProperty(ref _ValorAliquotaPIS, value); }
        }

        [EntityAttribute("vPIS", "PISAliq")]
        public decimal ValorPIS
        {
            get { return _ValorPIS; }
            set { SetProperty(ref _ValorPIS, value); }
        }

        /// <summary>
        /// COFINS reads its CST, percent rate, quantity base, per-unit amount and value from
        /// COFINSOutr.
        /// </summary>
        [EntityAttribute("CST", "COFINSOutr")]
        public string CodSituacaoTributariaCOFINS
        {
            get { return _CodSituacaoTributariaCOFINS; }
            set { SetProperty(ref _CodSituacaoTributariaCOFINS, value); }
        }

        /// <summary>
        /// The COFINS value base has no element, so a percent-based COFINS line gets its rate but
        /// not its base from the invoice.
        /// </summary>
        [EntityAttribute("", "")]
        public decimal ValorBaseCalculoCOFINS
        {
            get { return _ValorBaseCalculoCOFINS; }
            set { SetProperty(ref _ValorBaseCalculoCOFINS, value); }
        }

        [EntityAttribute("pCOFINS", "COFINSOutr")]
        public decimal PercentualAliquotaCOFINS
        {
            get { return _PercentualAliquotaCOFINS; }
            set { SetProperty(ref _PercentualAliquotaCOFINS, value); }
        }

        /// <summary>
        /// Quantity and per-unit amount go together: 10 units at 0.50 give a COFINS of 5.00, though
        /// ValorCOFINS is read from vCOFINS rather than multiplied here.
        /// </summary>
        [EntityAttribute("qBCProd", "COFINSOutr")]
        public decimal QuantidadeBaseCalculoCOFINS
        {
            get { return _QuantidadeBaseCalculoCOFINS; }
            set { SetProperty(ref _QuantidadeBaseCalculoCOFINS, value); }
        }

        [EntityAttribute("vAliqProd", "COFINSOutr")]
        public decimal ValorAliquotaCOFINS
        {
            get { return _ValorAliquotaCOFINS; }
            set { SetProperty(ref _ValorAliquotaCOFINS, value); }
        }

        [EntityAttribute("vCOFINS", "COFINSOutr")]
        public decimal ValorCOFINS
        {
            get { return _ValorCOFINS; }
            set { SetProperty(ref _ValorCOFINS, value); }
        }

        /// <summary>
        /// Has no source element and stays null unless assigned.
        /// </summary>
        [EntityAttribute("", "")]
        public string CodContaAnalitica
        {
            get { return _CodContaAnalitica; }
            set { SetProperty(ref _CodContaAnalitica, value); }
        }
    }
}
