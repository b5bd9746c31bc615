/*
 * Maps rows of the CAT_VW_LOOK table onto CatVwLookModel objects through the sqlite-net Table and
 * Column attributes, so queries can fill instances that callers then read and set property by
 * property. A row carries a code and a description, a catalog attribute id, and ten numbered
 * attribute slots, each an optional id with a full and a short description. It ends with a byte
 * indicator, a URL and an IdMercadologico value. Every setter passes its backing field by
 * reference to the base class's SetProperty, so whatever happens on a write is defined once in
 * ModelBase and shared with the other models.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using SQLite;

    #region using directives

    #endregion

    /// <summary>
    /// sqlite-net uses the name in this attribute, not the class name, as the table to query.
    /// Changing the string points the model at another table, while renaming the class leaves the
    /// mapping alone. The class passes itself as ModelBase's type argument.
    /// </summary>
    [Table("CAT_VW_LOOK")]
    public class CatVwLookModel : ModelBase<CatVwLookModel>
    {
        #region Construtores

        /// <summary>
        /// Keep this constructor public and parameterless. sqlite-net creates each result object
        /// with it before copying column values in, and its generic query methods require a type
        /// with such a constructor.
        /// </summary>
        public CatVwLookModel() { }

        #endregion

        #region Atributos

        /// <summary>
        /// Backing fields for the mapped properties below. The mapping goes through the public
        /// properties, not these fields. On a new object the int fields start at 0 and the strings
        /// and nullable ints start at null.
        /// </summary>
        private int _IdArtigoLook;
        private String _CodLook;
        private String _DescLook;
        private int _IdCatalogoAtributo;
        /// <summary>
        /// Each attribute slot from 01 to 10 is three fields tied together only by their numeric
        /// suffix. The nullable id lets a slot be empty (null) rather than 0, and nothing in this
        /// class keeps a slot's id and its two descriptions consistent with each other.
        /// </summary>
        private Nullable<int> _IdAtributo01;
        private String _DescAtributo01;
        private String _DescAtributoResumido01;
        private Nullable<int> _IdAtributo02;
        private String _DescAtributo02;
        private String _DescAtributoResumido02;
        private Nullable<int> _IdAtributo03;
        private String _DescAtributo03;
        private String _DescAtributoResumido03;
        private Nullable<int> _IdAtributo04;
        private String _DescAtributo04;
        private String _DescAtributoResumido04;
        private Nullable<int> _IdAtributo05;
        private String _DescAtributo05;
        private String _DescAtributoResumido05;
        private Nullable<int> _IdAtributo06;
        private String _DescAtributo06;
        private String _DescAtributoResumido06;
        private Nullable<int> _IdAtributo07;
        private String _DescAtributo07;
        private String _DescAtributoResumido07;
        private Nullable<int> _IdAtributo08;
        private String _DescAtributo08;
        private String _DescAtributoResumido08;
        private Nullable<int> _IdAtributo09;
        private String _DescAtributo09;
        private String _DescAtributoResumido09;
        private Nullable<int> _IdAtributo10;
        private String _DescAtributo10;
        private String _DescAtributoResumido10;
        private Byte _LxIndicadorFiscalMercadoria;
        private String _Url;
        /// <summary>
        /// Its column name, ID_MERCADOLOGICO, is the same as the first column of
        /// CatVwMercadologicoModel, so queries can compare the two tables on it.
        /// </summary>
        private int _IdMercadologico;

        #endregion

        #region Propriedades

        /// <summary>
        /// The Column attribute fixes the stored name, so a property can be renamed freely. The
        /// string itself must match the table's column exactly, or the value is not read into this
        /// property.
        /// </summary>
        [Column("ID_ARTIGO_LOOK")]
        public int IdArtigoLook
        {
            get { return this._IdArtigoLook; }
            // Every setter in this class has this form: the field goes by reference to
            // SetProperty, which can assign it and run whatever the base does on a write.
            // Assigning the field directly would skip that step.
            set { this.SetProperty(ref this._IdArtigoLook, value); }
        }

        [Column("COD_LOOK")]
        public string CodLook
        {
            get { return this._CodLook; }
            set { this.SetProperty(ref this._CodLook, value); }
        }

        [Column("DESC_LOOK")]
        public string DescLook
        {
            get { return this._DescLook; }
            set { this.SetProperty(ref this._DescLook, value); }
        }

        /// <summary>
        /// A plain int, unlike the slot ids below, so it has no empty state and reads 0 until a
        /// value is set.
        /// </summary>
        [Column("ID_CATALOGO_ATRIBUTO")]
        public int IdCatalogoAtributo
        {
            get { return this._IdCatalogoAtributo; }
            set { this.SetProperty(ref this._IdCatalogoAtributo, value); }
        }

        /// <summary>
        /// Slot 01 id. Test HasValue before reading Value, because reading Value while the slot is
        /// null throws InvalidOperationException.
        /// </summary>
        [Column("ID_ATRIBUTO_01")]
        public int? IdAtributo01
        {
            get { return this._IdAtributo01; }
            set { this.SetProperty(ref this._IdAtributo01, value); }
        }

        /// <summary>
        /// Full description for slot 01. The short form sits in DescAtributoResumido01, and either
        /// may be null even when IdAtributo01 has a value.
        /// </summary>
        [Column("DESC_ATRIBUTO_01")]
        public string DescAtributo01
        {
            get { return this._DescAtributo01; }
            set { this.SetProperty(ref this._DescAtributo01, value); }
        }

        /// <summary>
        /// Short form of slot 01's description. Note the word order Atributo-Resumido here, which
        /// differs from the DescResumidaAtributo names used in CatVwMercadologicoModel.
        /// </summary>
        [Column("DESC_ATRIBUTO_RESUMIDO_01")]
        public string DescAtributoResumido01
        {
            get { return this._DescAtributoResumido01; }
            set { this.SetProperty(ref this._DescAtributoResumido01, value); }
        }

        [Column("ID_ATRIBUTO_02")]
        public int? IdAtributo02
        {
            get { return this._IdAtributo02; }
            set { this.SetProperty(ref this._IdAtributo02, value); }
        }

        [Column("DESC_ATRIBUTO_02")]
        public string DescAtributo02
        {
            get { return this._DescAtributo02; }
            set { this.SetProperty(ref this._DescAtributo02, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_02")]
        public string DescAtributoResumido02
        {
            get { return this._DescAtributoResumido02; }
            set { this.SetProperty(ref this._DescAtributoResumido02, value); }
        }

        [Column("ID_ATRIBUTO_03")]
        public int? IdAtributo03
        {
            get { return this._IdAtributo03; }
            set { this.SetProperty(ref this._IdAtributo03, value); }
        }

        [Column("DESC_ATRIBUTO_03")]
        public string DescAtributo03
        {
            get { return this._DescAtributo03; }
            set { this.SetProperty(ref this._DescAtributo03, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_03")]
        public string DescAtributoResumido03
        {
            get { return this._DescAtributoResumido03; }
            set { this.SetProperty(ref this._DescAtributoResumido03, value); }
        }

        [Column("ID_ATRIBUTO_04")]
        public int? IdAtributo04
        {
            get { return this._IdAtributo04; }
            set { this.SetProperty(ref this._IdAtributo04, value); }
        }

        [Column("DESC_ATRIBUTO_04")]
        public string DescAtributo04
        {
            get { return this._DescAtributo04; }
            set { this.SetProperty(ref this._DescAtributo04, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_04")]
        public string DescAtributoResumido04
        {
            get { return this._DescAtributoResumido04; }
            set { this.SetProperty(ref this._DescAtributoResumido04, value); }
        }

        [Column("ID_ATRIBUTO_05")]
        public int? IdAtributo05
        {
            get { return this._IdAtributo05; }
            set { this.SetProperty(ref this._IdAtributo05, value); }
        }

        [Column("DESC_ATRIBUTO_05")]
        public string DescAtributo05
        {
            get { return this._DescAtributo05; }
            set { this.SetProperty(ref this._DescAtributo05, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_05")]
        public string DescAtributoResumido05
        {
            get { return this._DescAtributoResumido05; }
            set { this.SetProperty(ref this._DescAtributoResumido05, value); }
        }

        [Column("ID_ATRIBUTO_06")]
        public int? IdAtributo06
        {
            get { return this._IdAtributo06; }
            set { this.SetProperty(ref this._IdAtributo06, value); }
        }

        [Column("DESC_ATRIBUTO_06")]
        public string DescAtributo06
        {
            get { return this._DescAtributo06; }
            set { this.SetProperty(ref this._DescAtributo06, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_06")]
        public string DescAtributoResumido06
        {
            get { return this._DescAtributoResumido06; }
            set { this.SetProperty(ref this._DescAtributoResumido06, value); }
        }

        [Column("ID_ATRIBUTO_07")]
        public int? IdAtributo07
        {
            get { return this._IdAtributo07; }
            set { this.SetProperty(ref this._IdAtributo07, value); }
        }

        [Column("DESC_ATRIBUTO_07")]
        public string DescAtributo07
        {
            get { return this._DescAtributo07; }
            set { this.SetProperty(ref this._DescAtributo07, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_07")]
        public string DescAtributoResumido07
        {
            get { return this._DescAtributoResumido07; }
            set { this.SetProperty(ref this._DescAtributoResumido07, value); }
        }

        [Column("ID_ATRIBUTO_08")]
        public int? IdAtributo08
        {
            get { return this._IdAtributo08; }
            set { this.SetProperty(ref this._IdAtributo08, value); }
        }

        [Column("DESC_ATRIBUTO_08")]
        public string DescAtributo08
        {
            get { return this._DescAtributo08; }
            set { this.SetProperty(ref this._DescAtributo08, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_08")]
        public string DescAtributoResumido08
        {
            get { return this._DescAtributoResumido08; }
            set { this.SetProperty(ref this._DescAtributoResumido08, value); }
        }

        [Column("ID_ATRIBUTO_09")]
        public int? IdAtributo09
        {
            get { return this._IdAtributo09; }
            set { this.SetProperty(ref this._IdAtributo09, value); }
        }

        [Column("DESC_ATRIBUTO_09")]
        public string DescAtributo09
        {
            get { return this._DescAtributo09; }
            set { this.SetProperty(ref this._DescAtributo09, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_09")]
        public string DescAtributoResumido09
        {
            get { return this._DescAtributoResumido09; }
            set { this.SetProperty(ref this._DescAtributoResumido09, value); }
        }

        /// <summary>
        /// Slot 10 is the last. Adding an eleventh means a new field, property and Column name, all
        /// matching a column that the table itself has.
        /// </summary>
        [Column("ID_ATRIBUTO_10")]
        public int? IdAtributo10
        {
            get { return this._IdAtributo10; }
            set { this.SetProperty(ref this._IdAtributo10, value); }
        }

        [Column("DESC_ATRIBUTO_10")]
        public string DescAtributo10
        {
            get { return this._DescAtributo10; }
            set { this.SetProperty(ref this._DescAtributo10, value); }
        }

        [Column("DESC_ATRIBUTO_RESUMIDO_10")]
        public string DescAtributoResumido10
        {
            get { return this._DescAtributoResumido10; }
            set { this.SetProperty(ref this._DescAtributoResumido10, value); }
        }

        /// <summary>
        /// Mapped to byte, so only values from 0 to 255 fit this property. Widening it means
        /// changing both the field and the property type together.
        /// </summary>
        [Column("LX_INDICADOR_FISCAL_MERCADORIA")]
        public byte LxIndicadorFiscalMercadoria
        {
            get { return this._LxIndicadorFiscalMercadoria; }
            set { this.SetProperty(ref this._LxIndicadorFiscalMercadoria, value); }
        }

        /// <summary>
        /// Shares the column name URL with CatVwMultimidiaModel. It is kept as plain text, and this
        /// class does no check on its form.
        /// </summary>
        [Column("URL")]
        public string Url
        {
            get { return this._Url; }
            set { this.SetProperty(ref this._Url, value); }
        }

        [Column("ID_MERCADOLOGICO")]
        public int IdMercadologico
        {
            get { return this._IdMercadologico; }
            // Last mapped column. A new column is added as another field plus a property with its
            // own Column attribute, written in this same setter form.
            set { this.SetProperty(ref this._IdMercadologico, value); }
        }

        #endregion
    }
}
