/*
 * Maps rows of the CAT_VW_MULTIMIDIA_SKU table onto CatVwMultimidiaSkuModel objects through
 * sqlite-net attributes. Each row pairs nullable artigo, SKU and multimedia ids with a
 * UID_DOCUMENTO string. All writes go through ModelBase's SetProperty.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using SQLite;

    #region using directives

    #endregion

    [Table("CAT_VW_MULTIMIDIA_SKU")]
    public class CatVwMultimidiaSkuModel : ModelBase<CatVwMultimidiaSkuModel>
    {
        #region Construtores

        public CatVwMultimidiaSkuModel() { }

        #endregion

        #region Atributos

        /// <summary>
        /// All three ids are nullable, so any of them may be empty, and callers must test HasValue
        /// before reading Value.
        /// </summary>
        private Nullable<int> _IdArtigo;
        private Nullable<int> _IdSku;
        private Nullable<int> _IdMultimidia;
        /// <summary>
        /// The column name UID_DOCUMENTO is the same as on CatVwMultimidiaModel, so queries can
        /// compare rows on it.
        /// </summary>
        private String _UidDocumento;

        #endregion

        #region Propriedades

        [Column("ID_ARTIGO")]
        public int? IdArtigo
        {
            get { return this._IdArtigo; }
            set { this.SetProperty(ref this._IdArtigo, value); }
        }

        [Column("ID_SKU")]
        public int? IdSku
        {
            get { return this._IdSku; }
            set { this.SetProperty(ref this._IdSku, value); }
        }

        [Column("ID_MULTIMIDIA")]
        public int? IdMultimidia
        {
            get { return this._IdMultimidia; }
            set { this.SetProperty(ref this._IdMultimidia, value); }
        }

        [Column("UID_DOCUMENTO")]
        public string UidDocumento
        {
            get { return this._UidDocumento; }
            set { this.SetProperty(ref this._UidDocumento, value); }
        }

        #endregion
    }
}
