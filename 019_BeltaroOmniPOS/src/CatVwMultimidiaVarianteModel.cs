/*
 * Maps rows of the CAT_VW_MULTIMIDIA_VARIANTE table onto CatVwMultimidiaVarianteModel objects
 * through sqlite-net attributes. Each row links a nullable artigo id and a single nullable
 * variant-value id to a nullable multimedia id, with writes routed through ModelBase's
 * SetProperty.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using SQLite;

    #region using directives

    #endregion

    [Table("CAT_VW_MULTIMIDIA_VARIANTE")]
    public class CatVwMultimidiaVarianteModel : ModelBase<CatVwMultimidiaVarianteModel>
    {
        #region Construtores

        public CatVwMultimidiaVarianteModel() { }

        #endregion

        #region Atributos

        private Nullable<int> _IdArtigo;
        /// <summary>
        /// A single variant-value column with no number, whereas CatVwMultimidiaModel carries five
        /// numbered ones.
        /// </summary>
        private Nullable<int> _IdArtigoVarianteValor;
        private Nullable<int> _IdMultimidia;

        #endregion

        #region Propriedades

        [Column("ID_ARTIGO")]
        public int? IdArtigo
        {
            get { return this._IdArtigo; }
            set { this.SetProperty(ref this._IdArtigo, value); }
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR")]
        public int? IdArtigoVarianteValor
        {
            get { return this._IdArtigoVarianteValor; }
            set { this.SetProperty(ref this._IdArtigoVarianteValor, value); }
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
