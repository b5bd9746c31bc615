/*
 * Maps rows of the CAT_VW_MERCADOLOGICO table onto CatVwMercadologicoModel objects through
 * sqlite-net's Table and Column attributes. Each row has a non-nullable IdMercadologico, a
 * description and ten numbered attribute-definition slots. Each slot pairs an optional id with a
 * full and a short description. The slot layout mirrors CatVwLookModel's ten attribute slots, but
 * the column and property names differ. Every write goes through ModelBase's SetProperty with the
 * field passed by reference, as in the other models.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using SQLite;

    #region using directives

    #endregion

    /// <summary>
    /// The table name comes from this string, not from the class name. ModelBase receives this
    /// class as its type argument, in the same way as in the other models.
    /// </summary>
    [Table("CAT_VW_MERCADOLOGICO")]
    public class CatVwMercadologicoModel : ModelBase<CatVwMercadologicoModel>
    {
        #region Construtores

        /// <summary>
        /// Must stay public and parameterless, because sqlite-net constructs each row object this
        /// way before filling its properties from the query result.
        /// </summary>
        public CatVwMercadologicoModel() { }

        #endregion

        #region Atributos

        /// <summary>
        /// Backing fields only. sqlite-net reads and writes the public properties, so a field added
        /// here without a matching property is never loaded or saved.
        /// </summary>
        private int _IdMercadologico;
        private String _DescMercadologico;
        /// <summary>
        /// Slots 01 to 10 each use three fields joined only by their suffix. A null id marks an
        /// empty slot, and the two descriptions are not tied to the id by any code in this class.
        /// </summary>
        private Nullable<int> _IdAtributoDefinicao01;
        private String _DescAtributoDefinicao01;
        private String _DescResumidaAtributo01;
        private Nullable<int> _IdAtributoDefinicao02;
        private String _DescAtributoDefinicao02;
        private String _DescResumidaAtributo02;
        private Nullable<int> _IdAtributoDefinicao03;
        private String _DescAtributoDefinicao03;
        private String _DescResumidaAtributo03;
        private Nullable<int> _IdAtributoDefinicao04;
        private String _DescAtributoDefinicao04;
        private String _DescResumidaAtributo04;
        private Nullable<int> _IdAtributoDefinicao05;
        private String _DescAtributoDefinicao05;
        private String _DescResumidaAtributo05;
        private Nullable<int> _IdAtributoDefinicao06;
        private String _DescAtributoDefinicao06;
        private String _DescResumidaAtributo06;
        private Nullable<int> _IdAtributoDefinicao07;
        private String _DescAtributoDefinicao07;
        private String _DescResumidaAtributo07;
        private Nullable<int> _IdAtributoDefinicao08;
        private String _DescAtributoDefinicao08;
        private String _DescResumidaAtributo08;
        private Nullable<int> _IdAtributoDefinicao09;
        private String _DescAtributoDefinicao09;
        private String _DescResumidaAtributo09;
        private Nullable<int> _IdAtributoDefinicao10;
        private String _DescAtributoDefinicao10;
        private String _DescResumidaAtributo10;

        #endregion

        #region Propriedades

        /// <summary>
        /// Plain int, so it cannot be null, and on a new object it reads 0. The column name
        /// ID_MERCADOLOGICO is the same as on CatVwLookModel.IdMercadologico, so queries can
        /// compare rows on it.
        /// </summary>
        [Column("ID_MERCADOLOGICO")]
        public int IdMercadologico
        {
            get { return this._IdMercadologico; }
            // Same setter form throughout: the field is passed by reference to the base
            // SetProperty. Writing the field directly would skip whatever the base does on a
            // write.
            set { this.SetProperty(ref this._IdMercadologico, value); }
        }

        /// <summary>
        /// Free text with no length or null check in this class.
        /// </summary>
        [Column("DESC_MERCADOLOGICO")]
        public string DescMercadologico
        {
            get { return this._DescMercadologico; }
            set { this.SetProperty(ref this._DescMercadologico, value); }
        }

        /// <summary>
        /// Slot 01 definition id. Check HasValue first, since reading Value on a null slot throws
        /// InvalidOperationException.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_01")]
        public int? IdAtributoDefinicao01
        {
            get { return this._IdAtributoDefinicao01; }
            set { this.SetProperty(ref this._IdAtributoDefinicao01, value); }
        }

        /// <summary>
        /// Full description for slot 01. It may be null even when IdAtributoDefinicao01 is set,
        /// since nothing here enforces the pairing.
        /// </summary>
        [Column("DESC_ATRIBUTO_DEFINICAO_01")]
        public string DescAtributoDefinicao01
        {
            get { return this._DescAtributoDefinicao01; }
            set { this.SetProperty(ref this._DescAtributoDefinicao01, value); }
        }

        /// <summary>
        /// The short description is named DescResumidaAtributo here, whereas CatVwLookModel uses
        /// DescAtributoResumido. Code copying values between the two must pair the names by slot
        /// number, not by spelling.
        /// </summary>
        [Column("DESC_RESUMIDA_ATRIBUTO_01")]
        public string DescResumidaAtributo01
        {
            get { return this._DescResumidaAtributo01; }
            set { this.SetProperty(ref this._DescResumidaAtributo01, value); }
        }

        [Column("ID_ATRIBUTO_DEFINICAO_02")]
        public int? IdAtributoDefinicao02
        {
            get { return this._IdAtributoDefinicao02; }
            set { this.SetProperty(ref this._IdAtributoDefinicao02, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_02")]
        public string DescAtributoDefinicao02
        {
            get { return this._DescAtributoDefinicao02; }
            set { this.SetProperty(ref this._DescAtributoDefinicao02, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_02")]
        public string DescResumidaAtributo02
        {
            get { return this._DescResumidaAtributo02; }
            set { this.SetProperty(ref this._DescResumidaAtributo02, value); }
        }

        [Column("ID_ATRIBUTO_DEFINICAO_03")]
        public int? IdAtributoDefinicao03
        {
            get { return this._IdAtributoDefinicao03; }
            set { this.SetProperty(ref this._IdAtributoDefinicao03, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_03")]
        public string DescAtributoDefinicao03
        {
            get { return this._DescAtributoDefinicao03; }
            set { this.SetProperty(ref this._DescAtributoDefinicao03, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_03")]
        public string DescResumidaAtributo03
        {
            get { return this._DescResumidaAtributo03; }
            set { this.SetProperty(ref this._DescResumidaAtributo03, value); }
        }

        [Column("ID_ATRIBUTO_DEFINICAO_04")]
        public int? IdAtributoDefinicao04
        {
            get { return this._IdAtributoDefinicao04; }
            set { this.SetProperty(ref this._IdAtributoDefinicao04, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_04")]
        public string DescAtributoDefinicao04
        {
            get { return this._DescAtributoDefinicao04; }
            set { this.SetProperty(ref this._DescAtributoDefinicao04, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_04")]
        public string DescResumidaAtributo04
        {
            get { return this._DescResumidaAtributo04; }
            set { this.SetProperty(ref this._DescResumidaAtributo04, value); }
        }

        /// <summary>
        /// Slot 05 follows the same three-column pattern as slot 01. Only the suffix in each name
        /// and Column string changes.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_05")]
        public int? IdAtributoDefinicao05
        {
            get { return this._IdAtributoDefinicao05; }
            set { this.SetProperty(ref this._IdAtributoDefinicao05, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_05")]
        public string DescAtributoDefinicao05
        {
            get { return this._DescAtributoDefinicao05; }
            set { this.SetProperty(ref this._DescAtributoDefinicao05, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_05")]
        public string DescResumidaAtributo05
        {
            get { return this._DescResumidaAtributo05; }
            set { this.SetProperty(ref this._DescResumidaAtributo05, value); }
        }

        [Column("ID_ATRIBUTO_DEFINICAO_06")]
        public int? IdAtributoDefinicao06
        {
            get { return this._IdAtributoDefinicao06; }
            set { this.SetProperty(ref this._IdAtributoDefinicao06, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_06")]
        public string DescAtributoDefinicao06
        {
            get { return this._DescAtributoDefinicao06; }
            set { this.SetProperty(ref this._DescAtributoDefinicao06, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_06")]
        public string DescResumidaAtributo06
        {
            get { return this._DescResumidaAtributo06; }
            set { this.SetProperty(ref this._DescResumidaAtributo06, value); }
        }

        [Column("ID_ATRIBUTO_DEFINICAO_07")]
        public int? IdAtributoDefinicao07
        {
            get { return this._IdAtributoDefinicao07; }
            set { this.SetProperty(ref this._IdAtributoDefinicao07, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_07")]
        public string DescAtributoDefinicao07
        {
            get { return this._DescAtributoDefinicao07; }
            set { this.SetProperty(ref this._DescAtributoDefinicao07, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_07")]
        public string DescResumidaAtributo07
        {
            get { return this._DescResumidaAtributo07; }
            set { this.SetProperty(ref this._DescResumidaAtributo07, value); }
        }

        [Column("ID_ATRIBUTO_DEFINICAO_08")]
        public int? IdAtributoDefinicao08
        {
            get { return this._IdAtributoDefinicao08; }
            set { this.SetProperty(ref this._IdAtributoDefinicao08, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_08")]
        public string DescAtributoDefinicao08
        {
            get { return this._DescAtributoDefinicao08; }
            set { this.SetProperty(ref this._DescAtributoDefinicao08, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_08")]
        public string DescResumidaAtributo08
        {
            get { return this._DescResumidaAtributo08; }
            set { this.SetProperty(ref this._DescResumidaAtributo08, value); }
        }

        [Column("ID_ATRIBUTO_DEFINICAO_09")]
        public int? IdAtributoDefinicao09
        {
            get { return this._IdAtributoDefinicao09; }
            set { this.SetProperty(ref this._IdAtributoDefinicao09, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_09")]
        public string DescAtributoDefinicao09
        {
            get { return this._DescAtributoDefinicao09; }
            set { this.SetProperty(ref this._DescAtributoDefinicao09, value); }
        }

        [Column("DESC_RESUMIDA_ATRIBUTO_09")]
        public string DescResumidaAtributo09
        {
            get { return this._DescResumidaAtributo09; }
            set { this.SetProperty(ref this._DescResumidaAtributo09, value); }
        }

        /// <summary>
        /// Last slot. An eleventh requires a new field, property and Column name that match a real
        /// table column.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_10")]
        public int? IdAtributoDefinicao10
        {
            get { return this._IdAtributoDefinicao10; }
            set { this.SetProperty(ref this._IdAtributoDefinicao10, value); }
        }

        [Column("DESC_ATRIBUTO_DEFINICAO_10")]
        public string DescAtributoDefinicao10
        {
            get { return this._DescAtributoDefinicao10; }
            set { this.SetProperty(ref this._DescAtributoDefinicao10, value); }
        }

        /// <summary>
        /// Final mapped column. The short descriptions are strings with no length limit set in this
        /// class.
        /// </summary>
        [Column("DESC_RESUMIDA_ATRIBUTO_10")]
        public string DescResumidaAtributo10
        {
            get { return this._DescResumidaAtributo10; }
            set { this.SetProperty(ref this._DescResumidaAtributo10, value); }
        }

        #endregion
    }
}
