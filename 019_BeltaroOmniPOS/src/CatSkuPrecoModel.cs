/*
 * Maps CAT_SKU_PRECO rows, each holding a price, an original price and a discount limit within a
 * price table IdTabPreco, for ids IdArtigo, IdSku, IdSkuMenor and IdSkuRemarcacao that may each be
 * null, with an optional validity window, a weight, an inactive flag, a markdown-type code and a
 * hash string.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using Newtonsoft.Json;
    using SQLite;

    [Table("CAT_SKU_PRECO")]
    public class CatSkuPrecoModel : ModelBase<CatSkuPrecoModel>
    {
        #region Campos
        private int _IdSkuPreco;
        private int? _IdArtigo;
        private int? _IdSku;
        private int? _IdSkuMenor;
        private int? _IdSkuRemarcacao;
        private int _IdTabPreco;
        private decimal _Preco;
        private decimal _PrecoOriginal;
        private decimal _LimiteDesconto;
        private DateTime? _DataIniVigencia;
        private DateTime? _DataFimVigencia;
        private int? _Peso;
        private bool _Inativo;
        private int _LxTipoRemarcacao;
        private string _LxHash;
        #endregion
        #region Construtores
        public CatSkuPrecoModel()
        {
        }
        #endregion
        #region Propriedades

        /// <summary>
        /// Key without [AutoIncrement], unlike IdSku in CatSkuModel, so the value set on the object
        /// is the value written.
        /// </summary>
        [PrimaryKey]
        [Column("ID_SKU_PRECO")]
        public int IdSkuPreco
        {
            get => _IdSkuPreco;
            set => SetProperty(ref _IdSkuPreco, value);
        }

        /// <summary>
        /// IdArtigo, IdSku, IdSkuMenor and IdSkuRemarcacao are all nullable, and nothing in the
        /// class requires at least one of them to be set.
        /// </summary>
        [Column("ID_ARTIGO")]
        public int? IdArtigo
        {
            get => _IdArtigo;
            set => SetProperty(ref _IdArtigo, value);
        }

        [Column("ID_SKU")]
        public int? IdSku
        {
            get => _IdSku;
            set => SetProperty(ref _IdSku, value);
        }

        [Column("ID_SKU_MENOR")]
        public int? IdSkuMenor
        {
            get => _IdSkuMenor;
            set => SetProperty(ref _IdSkuMenor, value);
        }

        [Column("ID_SKU_REMARCACAO")]
        public int? IdSkuRemarcacao
        {
            get => _IdSkuRemarcacao;
            set => SetProperty(ref _IdSkuRemarcacao, value);
        }

        /// <summary>
        /// A plain int, so every row has a table id, 0 if it was never set.
        /// </summary>
        [Column("ID_TAB_PRECO")]
        public int IdTabPreco
        {
            get => _IdTabPreco;
            set => SetProperty(ref _IdTabPreco, value);
        }

        /// <summary>
        /// Preco and PrecoOriginal are separate non-nullable decimals; the class derives neither
        /// from the other.
        /// </summary>
        [Column("PRECO")]
        public decimal Preco
        {
            get => _Preco;
            set => SetProperty(ref _Preco, value);
        }

        [Column("PRECO_ORIGINAL")]
        public decimal PrecoOriginal
        {
            get => _PrecoOriginal;
            set => SetProperty(ref _PrecoOriginal, value);
        }

        /// <summary>
        /// Non-nullable, so an unset limit reads as 0.
        /// </summary>
        [Column("LIMITE_DESCONTO")]
        public decimal LimiteDesconto
        {
            get => _LimiteDesconto;
            set => SetProperty(ref _LimiteDesconto, value);
        }

        /// <summary>
        /// Both validity dates are nullable, so either end of the window can be left open; nothing
        /// here checks that DataIniVigencia comes before DataFimVigencia.
        /// </summary>
        [Column("DATA_INI_VIGENCIA")]
        public DateTime? DataIniVigencia
        {
            get => _DataIniVigencia;
            set => SetProperty(ref _DataIniVigencia, value);
        }

        [Column("DATA_FIM_VIGENCIA")]
        public DateTime? DataFimVigencia
        {
            get => _DataFimVigencia;
            set => SetProperty(ref _DataFimVigencia, value);
        }

        /// <summary>
        /// An int?, while the weights in CatSkuModel are decimal?, so a fractional value cannot be
        /// stored here.
        /// </summary>
        [Column("PESO")]
        public int? Peso
        {
            get => _Peso;
            set => SetProperty(ref _Peso, value);
        }

        [Column("INATIVO")]
        public bool Inativo
        {
            get => _Inativo;
            set => SetProperty(ref _Inativo, value);
        }

        /// <summary>
        /// An int, where the other Lx codes in these models are byte or short.
        /// </summary>
        [Column("LX_TIPO_REMARCACAO")]
        public int LxTipoRemarcacao
        {
            get => _LxTipoRemarcacao;
            set => SetProperty(ref _LxTipoRemarcacao, value);
        }

        /// <summary>
        /// Same column name as LxHash in CatSkuModel, but this class has no CustomHash attribute
        /// and none of its properties carry CustomHashOrder.
        /// </summary>
        [Column("LX_HASH")]
        public string LxHash
        {
            get => _LxHash;
            set => SetProperty(ref _LxHash, value);
        }
        #endregion
    }
}
