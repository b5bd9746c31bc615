/*
 * Maps rows of the CAT_VW_MULTIMIDIA table onto CatVwMultimidiaModel objects through sqlite-net's
 * Table and Column attributes. A row has a non-nullable IdMultimidia and a UID_DOCUMENTO string.
 * It also has optional ids for an artigo, up to five variant values and a SKU, plus a description,
 * a byte type code, a short ordering value and a URL. As in the other models, every setter hands
 * its backing field by reference to ModelBase's SetProperty.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using SQLite;

    #region using directives

    #endregion

    [Table("CAT_VW_MULTIMIDIA")]
    public class CatVwMultimidiaModel : ModelBase<CatVwMultimidiaModel>
    {
        #region Construtores

        /// <summary>
        /// Public and parameterless because sqlite-net builds each row object through it before
        /// setting the mapped properties.
        /// </summary>
        public CatVwMultimidiaModel() { }

        #endregion

        #region Atributos

        /// <summary>
        /// Unlike the link tables, IdMultimidia here is a plain int, so it is never null and reads
        /// 0 until it is set.
        /// </summary>
        private int _IdMultimidia;
        private String _UidDocumento;
        private Nullable<int> _IdArtigo;
        /// <summary>
        /// The five variant-value ids are separate nullable columns numbered 01 to 05. An unused
        /// position stays null rather than 0.
        /// </summary>
        private Nullable<int> _IdArtigoVarianteValor01;
        private Nullable<int> _IdArtigoVarianteValor02;
        private Nullable<int> _IdArtigoVarianteValor03;
        private Nullable<int> _IdArtigoVarianteValor04;
        private Nullable<int> _IdArtigoVarianteValor05;
        private Nullable<int> _IdSku;
        private String _DescDocumento;
        /// <summary>
        /// Held as byte, so the stored code must fit 0 to 255.
        /// </summary>
        private Byte _LxTipoDocumento;
        /// <summary>
        /// Int16 limits values to -32768 through 32767. This class stores the value but does not
        /// sort by it.
        /// </summary>
        private Int16 _OrdemApresentacao;
        private String _Url;

        #endregion

        #region Propriedades

        [Column("ID_MULTIMIDIA")]
        public int IdMultimidia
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

        [Column("ID_ARTIGO")]
        public int? IdArtigo
        {
            get { return this._IdArtigo; }
            set { this.SetProperty(ref this._IdArtigo, value); }
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_01")]
        public int? IdArtigoVarianteValor01
        {
            get { return this._IdArtigoVarianteValor01; }
            set { this.SetProperty(ref this._IdArtigoVarianteValor01, value); }
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_02")]
        public int? IdArtigoVarianteValor02
        {
            get { return this._IdArtigoVarianteValor02; }
            set { this.SetProperty(ref this._IdArtigoVarianteValor02, value); }
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_03")]
        public int? IdArtigoVarianteValor03
        {
            get { return this._IdArtigoVarianteValor03; }
            set { this.SetProperty(ref this._IdArtigoVarianteValor03, value); }
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_04")]
        public int? IdArtigoVarianteValor04
        {
            get { return this._IdArtigoVarianteValor04; }
            set { this.SetProperty(ref this._IdArtigoVarianteValor04, value); }
        }

        [Column("ID_ARTIGO_VARIANTE_VALOR_05")]
        public int? IdArtigoVarianteValor05
        {
            get { return this._IdArtigoVarianteValor05; }
            set { this.SetProperty(ref this._IdArtigoVarianteValor05, value); }
        }

        [Column("ID_SKU")]
        public int? IdSku
        {
            get { return this._IdSku; }
            set { this.SetProperty(ref this._IdSku, value); }
        }

        [Column("DESC_DOCUMENTO")]
        public string DescDocumento
        {
            get { return this._DescDocumento; }
            set { this.SetProperty(ref this._DescDocumento, value); }
        }

        [Column("LX_TIPO_DOCUMENTO")]
        public byte LxTipoDocumento
        {
            get { return this._LxTipoDocumento; }
            set { this.SetProperty(ref this._LxTipoDocumento, value); }
        }

        [Column("ORDEM_APRESENTACAO")]
        public short OrdemApresentacao
        {
            get { return this._OrdemApresentacao; }
            set { this.SetProperty(ref this._OrdemApresentacao, value); }
        }

        /// <summary>
        /// Plain text under the column URL, also used by CatVwLookModel. This class does not check
        /// its form.
        /// </summary>
        [Column("URL")]
        public string Url
        {
            get { return this._Url; }
            set { this.SetProperty(ref this._Url, value); }
        }

        #endregion
    }
}
