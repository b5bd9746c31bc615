using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Row of the CAT_VW_SKU view (active SKUs with their article, variant values and fiscal
    /// data); the price columns (ID_SKU_PRECO, PRECO, PRECO_ORIGINAL) are filled by the queries
    /// that join CAT_SKU_PRECO.
    /// </summary>
    [Table("CAT_VW_SKU")]
    public class CatVwSkuModel : ModelBase<CatVwSkuModel>
    {
        private int _IdSku;
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private string _CodArtigo;
        [Column("COD_ARTIGO")]
        public string CodArtigo { get => _CodArtigo; set => SetProperty(ref _CodArtigo, value, nameof(CodArtigo)); }
        private string _DescArtigo;
        [Column("DESC_ARTIGO")]
        public string DescArtigo { get => _DescArtigo; set => SetProperty(ref _DescArtigo, value, nameof(DescArtigo)); }
        private string _CodSku;
        [Column("COD_SKU")]
        public string CodSku { get => _CodSku; set => SetProperty(ref _CodSku, value, nameof(CodSku)); }
        private string _DescSku;
        [Column("DESC_SKU")]
        public string DescSku { get => _DescSku; set => SetProperty(ref _DescSku, value, nameof(DescSku)); }
        private byte _LxEmbalagem;
        [Column("LX_EMBALAGEM")]
        public byte LxEmbalagem { get => _LxEmbalagem; set => SetProperty(ref _LxEmbalagem, value, nameof(LxEmbalagem)); }
        private decimal? _PesoBruto;
        [Column("PESO_BRUTO")]
        public decimal? PesoBruto { get => _PesoBruto; set => SetProperty(ref _PesoBruto, value, nameof(PesoBruto)); }
        private int? _IdAtributoVariante01;
        [Column("ID_ATRIBUTO_VARIANTE_01")]
        public int? IdAtributoVariante01 { get => _IdAtributoVariante01; set => SetProperty(ref _IdAtributoVariante01, value, nameof(IdAtributoVariante01)); }
        private int? _IdAtributoVariante02;
        [Column("ID_ATRIBUTO_VARIANTE_02")]
        public int? IdAtributoVariante02 { get => _IdAtributoVariante02; set => SetProperty(ref _IdAtributoVariante02, value, nameof(IdAtributoVariante02)); }
        private int? _IdAtributoVariante03;
        [Column("ID_ATRIBUTO_VARIANTE_03")]
        public int? IdAtributoVariante03 { get => _IdAtributoVariante03; set => SetProperty(ref _IdAtributoVariante03, value, nameof(IdAtributoVariante03)); }
        private int? _IdAtributoVariante04;
        [Column("ID_ATRIBUTO_VARIANTE_04")]
        public int? IdAtributoVariante04 { get => _IdAtributoVariante04; set => SetProperty(ref _IdAtributoVariante04, value, nameof(IdAtributoVariante04)); }
        private int? _IdAtributoVariante05;
        [Column("ID_ATRIBUTO_VARIANTE_05")]
        public int? IdAtributoVariante05 { get => _IdAtributoVariante05; set => SetProperty(ref _IdAtributoVariante05, value, nameof(IdAtributoVariante05)); }
        private decimal? _StkSaldoQtde;
        [Column("STK_SALDO_QTDE")]
        public decimal? StkSaldoQtde { get => _StkSaldoQtde; set => SetProperty(ref _StkSaldoQtde, value, nameof(StkSaldoQtde)); }
        private string _Url;
        [Column("URL")]
        public string Url { get => _Url; set => SetProperty(ref _Url, value, nameof(Url)); }
        private string _CodCfop;
        [Column("COD_CFOP")]
        public string CodCfop { get => _CodCfop; set => SetProperty(ref _CodCfop, value, nameof(CodCfop)); }
        private string _CodClassifFiscal;
        [Column("COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal { get => _CodClassifFiscal; set => SetProperty(ref _CodClassifFiscal, value, nameof(CodClassifFiscal)); }
        private string _CodFiscalOrigem;
        [Column("COD_FISCAL_ORIGEM")]
        public string CodFiscalOrigem { get => _CodFiscalOrigem; set => SetProperty(ref _CodFiscalOrigem, value, nameof(CodFiscalOrigem)); }
        private string _UidDocumento;
        [Column("UID_DOCUMENTO")]
        public string UidDocumento { get => _UidDocumento; set => SetProperty(ref _UidDocumento, value, nameof(UidDocumento)); }
        private int? _IdSkuPreco;
        [Column("ID_SKU_PRECO")]
        public int? IdSkuPreco { get => _IdSkuPreco; set => SetProperty(ref _IdSkuPreco, value, nameof(IdSkuPreco)); }
        private decimal? _Preco;
        [Column("PRECO")]
        public decimal? Preco { get => _Preco; set => SetProperty(ref _Preco, value, nameof(Preco)); }
        private decimal? _PrecoOriginal;
        [Column("PRECO_ORIGINAL")]
        public decimal? PrecoOriginal { get => _PrecoOriginal; set => SetProperty(ref _PrecoOriginal, value, nameof(PrecoOriginal)); }
    }
}
