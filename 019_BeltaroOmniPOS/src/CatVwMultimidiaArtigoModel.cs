/*
 * Maps rows of the CAT_VW_MULTIMIDIA_ARTIGO table onto pairs of an IdArtigo and an IdMultimidia
 * through sqlite-net attributes. Both ids are nullable, and every write goes through ModelBase's
 * SetProperty.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using SQLite;

    #region using directives

    #endregion

    [Table("CAT_VW_MULTIMIDIA_ARTIGO")]
    public class CatVwMultimidiaArtigoModel : ModelBase<CatVwMultimidiaArtigoModel>
    {
        #region Construtores

        public CatVwMultimidiaArtigoModel() { }

        #endregion

        #region Atributos

        /// <summary>
        /// Both ids can be null, so callers must test HasValue before using either value.
        /// </summary>
        private Nullable<int> _IdArtigo;
        private Nullable<int> _IdMultimidia;

        #endregion

        #region Propriedades

        [Column("ID_ARTIGO")]
        public int? IdArtigo
        {
            get { return this._IdArtigo; }
            set { this.SetProperty(ref this._IdArtigo, value); }
        }

        [Column("ID_MULTIMIDIA")]
        public int? IdMultimidia
        {
            get { return this._IdMultimidia; }
            set { this.SetProperty(ref this._IdMultimidia, value); }
        }

        #endregion
    }
}
