/*
 * Maps CAT_SKU rows, one object per SKU, holding its article id, code, description, packaging,
 * five optional variant-value ids, three split flags, weights, a stock quantity and fiscal codes.
 * The class carries [CustomHash], and 28 properties carry CustomHashOrder values 1 to 28 in
 * declaration order with no gaps; LxHash and IdSkuEx carry none. Every setter passes the new value
 * to the base class's SetProperty.
 */
namespace Beltaro.OmniPOS
{
    using Newtonsoft.Json;
    using SQLite;

    [Table("CAT_SKU")]
    [CustomHash()]
    public class CatSkuModel : ModelBase<CatSkuModel>
    {
        #region Campos
        private int _IdSku;
        private int _IdArtigo;
        private string _CodSku;
        private string _DescSku;
        private decimal? _MultiploUnidade;
        private byte _LxEmbalagem;
        private short? _OrdemVisualizacao;
        private int? _IdArtigoVarianteValor01;
        private int? _IdArtigoVarianteValor02;
        private int? _IdArtigoVarianteValor03;
        private int? _IdArtigoVarianteValor04;
        private int? _IdArtigoVarianteValor05;
        private bool _DesmembraItemVenda;
        private bool _DesmembraItemFiscal;
        private bool _DesmembraItemEstoque;
        private bool _IndicaNumeroSerie;
        private decimal? _PesoBruto;
        private decimal? _PesoLiquido;
        private decimal? _StkSaldoQtde;
        private string _CodExTipi;
        private string _CodClassifFiscal;
        private string _CodCfop;
        private string _CodFiscalOrigem;
        private short? _IdFinalidade;
        private string _CodCest;
        private string _CodItemFiscal;
        private string _DescItemFiscal;
        private bool _Inativo;
        private string _LxHash;
        private int? _IdSkuEx;
        #endregion
        #region Construtores
        public CatSkuModel()
        {
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// The only key in these models marked [AutoIncrement], so SQLite assigns IdSku on insert
        /// instead of the caller choosing it.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_SKU")]
        [CustomHashOrder(1)]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value); }

        [Column("ID_ARTIGO")]
        [CustomHashOrder(2)]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value); }

        [Column("COD_SKU")]
        [CustomHashOrder(3)]
        public string CodSku { get => _CodSku; set => SetProperty(ref _CodSku, value); }

        [Column("DESC_SKU")]
        [CustomHashOrder(4)]
        public string DescSku { get => _DescSku; set => SetProperty(ref _DescSku, value); }

        /// <summary>
        /// Nullable, so an unset multiple (null) stays distinct from a multiple of 0.
        /// </summary>
        [Column("MULTIPLO_UNIDADE")]
        [CustomHashOrder(5)]
        public decimal? MultiploUnidade
        {
            get => _MultiploUnidade;
            set => SetProperty(ref _MultiploUnidade, value);
        }

        /// <summary>
        /// A byte, like LxTipoCodigoBarra, so packaging codes must fit in 0 to 255.
        /// </summary>
        [Column("LX_EMBALAGEM")]
        [CustomHashOrder(6)]
        public byte LxEmbalagem { get => _LxEmbalagem; set => SetProperty(ref _LxEmbalagem, value); }

        [Column("ORDEM_VISUALIZACAO")]
        [CustomHashOrder(7)]
        public short? OrdemVisualizacao
        {
            get => _OrdemVisualizacao;
            set => SetProperty(ref _OrdemVisualizacao, value);
        }

        /// <summary>
        /// Five optional variant-value ids numbered 01 to 05, each null when the SKU has no value
        /// in that slot; the numbering matches the IndicaVarianteFixa01 to 05 flags of
        /// CatSkuLookComposicaoModel.
        /// </summary>
        [Column("ID_ARTIGO_VARIANTE_VALOR_01")]
        [CustomHashOrder(8)]
        public int? IdArtigoVarianteValor01
        {
            get => _IdArtigoVarianteValor01;
            set => SetProperty(ref _IdArtigoVarianteValor01, value);
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_02")]
        [CustomHashOrder(9)]
        public int? IdArtigoVarianteValor02
        {
            get => _IdArtigoVarianteValor02;
            set => SetProperty(ref _IdArtigoVarianteValor02, value);
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_03")]
        [CustomHashOrder(10)]
        public int? IdArtigoVarianteValor03
        {
            get => _IdArtigoVarianteValor03;
            set => SetProperty(ref _IdArtigoVarianteValor03, value);
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_04")]
        [CustomHashOrder(11)]
        public int? IdArtigoVarianteValor04
        {
            get => _IdArtigoVarianteValor04;
            set => SetProperty(ref _IdArtigoVarianteValor04, value);
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_05")]
        [CustomHashOrder(12)]
        public int? IdArtigoVarianteValor05
        {
            get => _IdArtigoVarianteValor05;
            set => SetProperty(ref _IdArtigoVarianteValor05, value);
        }

        /// <summary>
        /// DesmembraItemVenda, DesmembraItemFiscal and DesmembraItemEstoque are independent bools;
        /// nothing here ties them together, so any combination can be stored.
        /// </summary>
        [Column("DESMEMBRA_ITEM_VENDA")]
        [CustomHashOrder(13)]
        public bool DesmembraItemVenda
        {
            get => _DesmembraItemVenda;
            set => SetProperty(ref _DesmembraItemVenda, value);
        }

        [Column("DESMEMBRA_ITEM_FISCAL")]
        [CustomHashOrder(14)]
        public bool DesmembraItemFiscal
        {
            get => _DesmembraItemFiscal;
            set => SetProperty(ref _DesmembraItemFiscal, value);
        }

        [Column("DESMEMBRA_ITEM_ESTOQUE")]
        [CustomHashOrder(15)]
        public bool DesmembraItemEstoque
        {
            get => _DesmembraItemEstoque;
            set => SetProperty(ref _DesmembraItemEstoque, value);
        }

        [Column("INDICA_NUMERO_SERIE")]
        [CustomHashOrder(16)]
        public bool IndicaNumeroSerie
        {
            get => _IndicaNumeroSerie;
            set => SetProperty(ref _IndicaNumeroSerie, value);
        }

        /// <summary>
        /// PesoBruto and PesoLiquido are separate nullable decimals, with no check between them.
        /// </summary>
        [Column("PESO_BRUTO")]
        [CustomHashOrder(17)]
        public decimal? PesoBruto { get => _PesoBruto; set => SetProperty(ref _PesoBruto, value); }

        [Column("PESO_LIQUIDO")]
        [CustomHashOrder(18)]
        public decimal? PesoLiquido
        {
            get => _PesoLiquido;
            set => SetProperty(ref _PesoLiquido, value);
        }

        /// <summary>
        /// Held on the SKU row itself and nullable, so a reader must tell null apart from a balance
        /// of 0.
        /// </summary>
        [Column("STK_SALDO_QTDE")]
        [CustomHashOrder(19)]
        public decimal? StkSaldoQtde
        {
            get => _StkSaldoQtde;
            set => SetProperty(ref _StkSaldoQtde, value);
        }

        /// <summary>
        /// CodExTipi through CodCest are strings, so leading zeros in codes survive; IdFinalidade,
        /// a short?, is the one numeric value among them.
        /// </summary>
        [Column("COD_EX_TIPI")]
        [CustomHashOrder(20)]
        public string CodExTipi { get => _CodExTipi; set => SetProperty(ref _CodExTipi, value); }

        [Column("COD_CLASSIF_FISCAL")]
        [CustomHashOrder(21)]
        public string CodClassifFiscal
        {
            get => _CodClassifFiscal;
            set => SetProperty(ref _CodClassifFiscal, value);
        }

        [Column("COD_CFOP")]
        [CustomHashOrder(22)]
        public string CodCfop { get => _CodCfop; set => SetProperty(ref _CodCfop, value); }

        [Column("COD_FISCAL_ORIGEM")]
        [CustomHashOrder(23)]
        public string CodFiscalOrigem
        {
            get => _CodFiscalOrigem;
            set => SetProperty(ref _CodFiscalOrigem, value);
        }

        [Column("ID_FINALIDADE")]
        [CustomHashOrder(24)]
        public short? IdFinalidade
        {
            get => _IdFinalidade;
            set => SetProperty(ref _IdFinalidade, value);
        }

        [Column("COD_CEST")]
        [CustomHashOrder(25)]
        public string CodCest { get => _CodCest; set => SetProperty(ref _CodCest, value); }

        [Column("COD_ITEM_FISCAL")]
        [CustomHashOrder(26)]
        public string CodItemFiscal
        {
            get => _CodItemFiscal;
            set => SetProperty(ref _CodItemFiscal, value);
        }

        [Column("DESC_ITEM_FISCAL")]
        [CustomHashOrder(27)]
        public string DescItemFiscal
        {
            get => _DescItemFiscal;
            set => SetProperty(ref _DescItemFiscal, value);
        }

        /// <summary>
        /// The last hashed property, order 28; a property added to the hashed set needs an order
        /// value not already used here.
        /// </summary>
        [Column("INATIVO")]
        [CustomHashOrder(28)]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value); }

        /// <summary>
        /// Carries no CustomHashOrder, unlike the 28 properties above it.
        /// </summary>
        [Column("LX_HASH")]
        public string LxHash { get => _LxHash; set => SetProperty(ref _LxHash, value); }

        /// <summary>
        /// Also has no CustomHashOrder and, unlike IdSku, is nullable and not a key.
        /// </summary>
        [Column("ID_SKU_EX")]
        public int? IdSkuEx { get => _IdSkuEx; set => SetProperty(ref _IdSkuEx, value); }
        #endregion
    }
}
