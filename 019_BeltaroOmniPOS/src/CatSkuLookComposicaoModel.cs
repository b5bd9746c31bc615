/*
 * Maps CAT_SKU_LOOK_COMPOSICAO rows, each placing one SKU item inside a look article, with a
 * position and five per-variant flags. The class only holds column values: it computes nothing and
 * checks nothing between its properties, and every setter passes through the base class's
 * SetProperty.
 */
namespace Beltaro.OmniPOS
{
    using Newtonsoft.Json;
    using SQLite;

    [Table("CAT_SKU_LOOK_COMPOSICAO")]
    public class CatSkuLookComposicaoModel : ModelBase<CatSkuLookComposicaoModel>
    {
        #region Construtores
        public CatSkuLookComposicaoModel() { }
        #endregion
        #region Propriedades

        /// <summary>
        /// IdArtigoLook and IdSkuItem both carry [PrimaryKey]; the look side is an article id while
        /// the item side is a SKU id.
        /// </summary>
        [PrimaryKey]
        [Column("ID_ARTIGO_LOOK")]
        public int IdArtigoLook { get => _IdArtigoLook; set => SetProperty(ref _IdArtigoLook, value); }

        [PrimaryKey]
        [Column("ID_SKU_ITEM")]
        public int IdSkuItem { get => _IdSkuItem; set => SetProperty(ref _IdSkuItem, value); }

        /// <summary>
        /// A short, so positions range from -32768 to 32767; it is not marked as a key, so nothing
        /// in this mapping stops two items of one look from holding the same value.
        /// </summary>
        [Column("ORDEM_SKU")]
        public short OrdemSku { get => _OrdemSku; set => SetProperty(ref _OrdemSku, value); }

        /// <summary>
        /// The suffixes 01 to 05 line up with the five IdArtigoVarianteValor01 to 05 properties of
        /// CatSkuModel; each flag is false on a new object until set.
        /// </summary>
        [Column("INDICA_VARIANTE_FIXA_01")]
        public bool IndicaVarianteFixa01
        {
            get => _IndicaVarianteFixa01;
            set => SetProperty(ref _IndicaVarianteFixa01, value);
        }

        [Column("INDICA_VARIANTE_FIXA_02")]
        public bool IndicaVarianteFixa02
        {
            get => _IndicaVarianteFixa02;
            set => SetProperty(ref _IndicaVarianteFixa02, value);
        }

        [Column("INDICA_VARIANTE_FIXA_03")]
        public bool IndicaVarianteFixa03
        {
            get => _IndicaVarianteFixa03;
            set => SetProperty(ref _IndicaVarianteFixa03, value);
        }

        [Column("INDICA_VARIANTE_FIXA_04")]
        public bool IndicaVarianteFixa04
        {
            get => _IndicaVarianteFixa04;
            set => SetProperty(ref _IndicaVarianteFixa04, value);
        }

        [Column("INDICA_VARIANTE_FIXA_05")]
        public bool IndicaVarianteFixa05
        {
            get => _IndicaVarianteFixa05;
            set => SetProperty(ref _IndicaVarianteFixa05, value);
        }
        #endregion
        #region Campos
        /// <summary>
        /// Declared after the properties, which C# allows.
        /// </summary>
        private int _IdArtigoLook;
        private int _IdSkuItem;
        private short _OrdemSku;
        private bool _IndicaVarianteFixa01;
        private bool _IndicaVarianteFixa02;
        private bool _IndicaVarianteFixa03;
        private bool _IndicaVarianteFixa04;
        private bool _IndicaVarianteFixa05;
        #endregion
    }
}
