/*
 * Maps the detail rows of LJV_BLOCOX_ESTOQUE_MENSAL for sqlite-net. The key is the
 * auto-incremented IdBlocoxEstoqueMensal. IdBlocoxEstoqueMensalParent and IdLoja repeat values
 * that are also key columns in LjvBlocoxEstoqueMensalCabecalhoModel. Besides the SKU text, unit,
 * CEST, fiscal classification and GTIN, each row holds quantities, values, ICMS figures and two
 * bool indicators. Every setter goes through SetProperty from ModelBase, and this class applies no
 * validation.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Table<br/>
    ///     LJV_BLOCOX_ESTOQUE_MENSAL
    ///  </summary>
    [Table("LJV_BLOCOX_ESTOQUE_MENSAL")]
    public class LjvBlocoxEstoqueMensalModel : ModelBase<LjvBlocoxEstoqueMensalModel>
    {

        #region Backing Fields

        /// <summary>
        /// This Int32 key is marked AutoIncrement, so SQLite assigns it on insert and sqlite-net
        /// writes the new value back to the object.
        /// </summary>
        private Int32 _IdBlocoxEstoqueMensal;
        /// <summary>
        /// This column is not a key here, unlike on the header, so many detail rows can share one
        /// parent value.
        /// </summary>
        private Int32 _IdBlocoxEstoqueMensalParent;
        /// <summary>
        /// Like the parent id, IdLoja is a key column on the header but an ordinary column here.
        /// </summary>
        private Int32 _IdLoja;
        private DateTime _DataReferencia;
        /// <summary>
        /// The text columns from CodSku through CodClassifFiscal are plain strings, with no length
        /// or format attribute in this class.
        /// </summary>
        private String _CodSku;
        private String _DescSku;
        private String _SimboloUnidade;
        private String _CodCest;
        private String _CodClassifFiscal;
        /// <summary>
        /// QtdeEstoqueItem and QtdeEstoqueAdquiridoItem are decimals, so they can hold fractional
        /// quantities, for example 2.5 of the unit named in SimboloUnidade.
        /// </summary>
        private Decimal _QtdeEstoqueItem;
        private Decimal _QtdeEstoqueAdquiridoItem;
        /// <summary>
        /// ValorUnitario pairs with IndicaArredondamentoValorUnitario further down; this class does
        /// no rounding and only stores the flag.
        /// </summary>
        private Decimal _ValorUnitario;
        private Decimal _ValorAquisicoesItem;
        /// <summary>
        /// Aliquota is the only nullable decimal here, so a row can tell an absent rate apart from
        /// a rate of 0, while every other decimal defaults to 0.
        /// </summary>
        private Decimal? _Aliquota;
        /// <summary>
        /// SituacaoTributaria is kept as text rather than an enum, so this model accepts any code
        /// string.
        /// </summary>
        private String _SituacaoTributaria;
        /// <summary>
        /// The ICMS value, ICMS-ST base and ICMS-ST value columns are non-nullable decimals with
        /// the same column names as on the header model.
        /// </summary>
        private Decimal _ValorIcmsItem;
        private Decimal _ValorBaseIcmsstItem;
        private Decimal _ValorIcmsstItem;
        /// <summary>
        /// Gtin is a string, so leading zeros in the GTIN number are kept.
        /// </summary>
        private String _Gtin;
        private Boolean _IndicaArredondamentoValorUnitario;
        /// <summary>
        /// Both indicator flags are non-nullable bools and are false on a new instance.
        /// </summary>
        private Boolean _IndicaMarcaPropria;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID_BLOCOX_ESTOQUE_MENSAL
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_BLOCOX_ESTOQUE_MENSAL")]
        public Int32 IdBlocoxEstoqueMensal
        {
            get { return _IdBlocoxEstoqueMensal; }
            set { SetProperty(ref _IdBlocoxEstoqueMensal, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_BLOCOX_ESTOQUE_MENSAL_PARENT
        /// </summary>
        [Column("ID_BLOCOX_ESTOQUE_MENSAL_PARENT")]
        public Int32 IdBlocoxEstoqueMensalParent
        {
            get { return _IdBlocoxEstoqueMensalParent; }
            set { SetProperty(ref _IdBlocoxEstoqueMensalParent, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_LOJA
        /// </summary>
        [Column("ID_LOJA")]
        public Int32 IdLoja
        {
            get { return _IdLoja; }
            set { SetProperty(ref _IdLoja, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     DATA_REFERENCIA
        /// </summary>
        [Column("DATA_REFERENCIA")]
        public DateTime DataReferencia
        {
            // DataReferencia has the same name as the header model's column, and this class puts
            // no constraint on its day or time part.
            get { return _DataReferencia; }
            set { SetProperty(ref _DataReferencia, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     COD_SKU
        /// </summary>
        [Column("COD_SKU")]
        public String CodSku
        {
            // Neither CodSku nor DescSku is part of the key, so the same SKU can appear in several
            // rows.
            get { return _CodSku; }
            set { SetProperty(ref _CodSku, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     DESC_SKU
        /// </summary>
        [Column("DESC_SKU")]
        public String DescSku
        {
            get { return _DescSku; }
            set { SetProperty(ref _DescSku, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     SIMBOLO_UNIDADE
        /// </summary>
        [Column("SIMBOLO_UNIDADE")]
        public String SimboloUnidade
        {
            get { return _SimboloUnidade; }
            set { SetProperty(ref _SimboloUnidade, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     COD_CEST
        /// </summary>
        [Column("COD_CEST")]
        public String CodCest
        {
            get { return _CodCest; }
            set { SetProperty(ref _CodCest, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     COD_CLASSIF_FISCAL
        /// </summary>
        [Column("COD_CLASSIF_FISCAL")]
        public String CodClassifFiscal
        {
            get { return _CodClassifFiscal; }
            set { SetProperty(ref _CodClassifFiscal, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     QTDE_ESTOQUE_ITEM
        /// </summary>
        [Column("QTDE_ESTOQUE_ITEM")]
        public Decimal QtdeEstoqueItem
        {
            get { return _QtdeEstoqueItem; }
            set { SetProperty(ref _QtdeEstoqueItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     QTDE_ESTOQUE_ADQUIRIDO_ITEM
        /// </summary>
        [Column("QTDE_ESTOQUE_ADQUIRIDO_ITEM")]
        public Decimal QtdeEstoqueAdquiridoItem
        {
            get { return _QtdeEstoqueAdquiridoItem; }
            set { SetProperty(ref _QtdeEstoqueAdquiridoItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_UNITARIO
        /// </summary>
        [Column("VALOR_UNITARIO")]
        public Decimal ValorUnitario
        {
            get { return _ValorUnitario; }
            set { SetProperty(ref _ValorUnitario, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_AQUISICOES_ITEM
        /// </summary>
        [Column("VALOR_AQUISICOES_ITEM")]
        public Decimal ValorAquisicoesItem
        {
            get { return _ValorAquisicoesItem; }
            set { SetProperty(ref _ValorAquisicoesItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ALIQUOTA
        /// </summary>
        [Column("ALIQUOTA")]
        public Decimal? Aliquota
        {
            get { return _Aliquota; }
            set { SetProperty(ref _Aliquota, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     SITUACAO_TRIBUTARIA
        /// </summary>
        [Column("SITUACAO_TRIBUTARIA")]
        public String SituacaoTributaria
        {
            get { return _SituacaoTributaria; }
            set { SetProperty(ref _SituacaoTributaria, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_ICMS_ITEM
        /// </summary>
        [Column("VALOR_ICMS_ITEM")]
        public Decimal ValorIcmsItem
        {
            get { return _ValorIcmsItem; }
            set { SetProperty(ref _ValorIcmsItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_BASE_ICMSST_ITEM
        /// </summary>
        [Column("VALOR_BASE_ICMSST_ITEM")]
        public Decimal ValorBaseIcmsstItem
        {
            get { return _ValorBaseIcmsstItem; }
            set { SetProperty(ref _ValorBaseIcmsstItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_ICMSST_ITEM
        /// </summary>
        [Column("VALOR_ICMSST_ITEM")]
        public Decimal ValorIcmsstItem
        {
            get { return _ValorIcmsstItem; }
            set { SetProperty(ref _ValorIcmsstItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     GTIN
        /// </summary>
        [Column("GTIN")]
        public String Gtin
        {
            get { return _Gtin; }
            set { SetProperty(ref _Gtin, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     INDICA_ARREDONDAMENTO_VALOR_UNITARIO
        /// </summary>
        [Column("INDICA_ARREDONDAMENTO_VALOR_UNITARIO")]
        public Boolean IndicaArredondamentoValorUnitario
        {
            get { return _IndicaArredondamentoValorUnitario; }
            set { SetProperty(ref _IndicaArredondamentoValorUnitario, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     INDICA_MARCA_PROPRIA
        /// </summary>
        [Column("INDICA_MARCA_PROPRIA")]
        public Boolean IndicaMarcaPropria
        {
            get { return _IndicaMarcaPropria; }
            set { SetProperty(ref _IndicaMarcaPropria, value); }
        }

        #endregion

    }
}
