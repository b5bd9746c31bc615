/*
 * Maps rows of CAT_VW_ARTIGO to objects through sqlite-net. Each object holds identifying text
 * (code, description, unit symbol), stock and decimal settings, a manufacturer reference, ten
 * numbered attribute slots, a byte indicator, a URL and an IdMercadologico. Each private field
 * backs exactly one public property whose Column attribute gives the column name. Each setter
 * passes its field by ref to SetProperty from ModelBase<CatVwArtigoModel>. No property carries
 * PrimaryKey, so no key is declared for these rows.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CAT_VW_ARTIGO")]
	public class CatVwArtigoModel : ModelBase<CatVwArtigoModel>
	{
		#region [Campos]

		/// <summary>
		/// Fields follow the property order below; adding a column means adding both a field and a
		/// property whose Column name matches the table.
		/// </summary>
		private int _IdArtigo;
		private string _CodArtigo;
		private string _DescArtigo;
		private string _SimboloUnidade;
		private bool _CtrlEstoque;
		private byte? _NumeroDecimais;
		private string _RefMarcaFabricante;
		private int? _IdAtributo01;
		private string _DescAtributo01;
		private string _DescAtributoResumido01;
		private int? _IdAtributo02;
		private string _DescAtributo02;
		private string _DescAtributoResumido02;
		private int? _IdAtributo03;
		private string _DescAtributo03;
		private string _DescAtributoResumido03;
		private int? _IdAtributo04;
		private string _DescAtributo04;
		private string _DescAtributoResumido04;
		private int? _IdAtributo05;
		private string _DescAtributo05;
		private string _DescAtributoResumido05;
		private int? _IdAtributo06;
		private string _DescAtributo06;
		private string _DescAtributoResumido06;
		private int? _IdAtributo07;
		private string _DescAtributo07;
		private string _DescAtributoResumido07;
		private int? _IdAtributo08;
		private string _DescAtributo08;
		private string _DescAtributoResumido08;
		private int? _IdAtributo09;
		private string _DescAtributo09;
		private string _DescAtributoResumido09;
		private int? _IdAtributo10;
		private string _DescAtributo10;
		private string _DescAtributoResumido10;
		private byte _LxIndicadorFiscalMercadoria;
		private string _Url;
		private int _IdMercadologico;

		#endregion [Campos]

		#region [Propriedades]

		/// <summary>
		/// The same ID_ARTIGO column name is mapped as int in CatVwArtigoClasseVarianteModel and as
		/// int? in CatVwArtigoVarianteModel, so values from those models can be compared against
		/// this one.
		/// </summary>
		[Column("ID_ARTIGO")]
		public int IdArtigo
		{
			get => _IdArtigo;
			set => SetProperty(ref _IdArtigo, value);
		}

        [Column("COD_ARTIGO")]
		public string CodArtigo
		{
			get => _CodArtigo;
			set => SetProperty(ref _CodArtigo, value);
		}

        [Column("DESC_ARTIGO")]
		public string DescArtigo
		{
			get => _DescArtigo;
			set => SetProperty(ref _DescArtigo, value);
		}

        [Column("SIMBOLO_UNIDADE")]
		public string SimboloUnidade
		{
			get => _SimboloUnidade;
			set => SetProperty(ref _SimboloUnidade, value);
		}

        /// <summary>
        /// A non-nullable bool; sqlite-net stores bool values as integers, so the column holds 0 or
        /// 1.
        /// </summary>
        [Column("CTRL_ESTOQUE")]
		public bool CtrlEstoque
		{
			get => _CtrlEstoque;
			set => SetProperty(ref _CtrlEstoque, value);
		}

        /// <summary>
        /// byte? limits the value to 0 through 255, or null when the column is NULL.
        /// </summary>
        [Column("NUMERO_DECIMAIS")]
		public byte? NumeroDecimais
		{
			get => _NumeroDecimais;
			set => SetProperty(ref _NumeroDecimais, value);
		}

        [Column("REF_MARCA_FABRICANTE")]
		public string RefMarcaFabricante
		{
			get => _RefMarcaFabricante;
			set => SetProperty(ref _RefMarcaFabricante, value);
		}

        /// <summary>
        /// Attribute slot 01 of ten: each slot is a nullable id plus a full description and a short
        /// description, all three in columns sharing the same two-digit suffix.
        /// </summary>
        [Column("ID_ATRIBUTO_01")]
		public int? IdAtributo01
		{
			get => _IdAtributo01;
			set => SetProperty(ref _IdAtributo01, value);
		}

        [Column("DESC_ATRIBUTO_01")]
		public string DescAtributo01
		{
			get => _DescAtributo01;
			set => SetProperty(ref _DescAtributo01, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_01")]
		public string DescAtributoResumido01
		{
			get => _DescAtributoResumido01;
			set => SetProperty(ref _DescAtributoResumido01, value);
		}

        /// <summary>
        /// Slots 02 to 10 repeat the slot 01 pattern exactly, and only the suffix in the field,
        /// property and column names changes. A mismatched suffix in any one of those names would
        /// map the wrong column.
        /// </summary>
        [Column("ID_ATRIBUTO_02")]
		public int? IdAtributo02
		{
			get => _IdAtributo02;
			set => SetProperty(ref _IdAtributo02, value);
		}

        [Column("DESC_ATRIBUTO_02")]
		public string DescAtributo02
		{
			get => _DescAtributo02;
			set => SetProperty(ref _DescAtributo02, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_02")]
		public string DescAtributoResumido02
		{
			get => _DescAtributoResumido02;
			set => SetProperty(ref _DescAtributoResumido02, value);
		}

        [Column("ID_ATRIBUTO_03")]
		public int? IdAtributo03
		{
			get => _IdAtributo03;
			set => SetProperty(ref _IdAtributo03, value);
		}

        [Column("DESC_ATRIBUTO_03")]
		public string DescAtributo03
		{
			get => _DescAtributo03;
			set => SetProperty(ref _DescAtributo03, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_03")]
		public string DescAtributoResumido03
		{
			get => _DescAtributoResumido03;
			set => SetProperty(ref _DescAtributoResumido03, value);
		}

        [Column("ID_ATRIBUTO_04")]
		public int? IdAtributo04
		{
			get => _IdAtributo04;
			set => SetProperty(ref _IdAtributo04, value);
		}

        [Column("DESC_ATRIBUTO_04")]
		public string DescAtributo04
		{
			get => _DescAtributo04;
			set => SetProperty(ref _DescAtributo04, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_04")]
		public string DescAtributoResumido04
		{
			get => _DescAtributoResumido04;
			set => SetProperty(ref _DescAtributoResumido04, value);
		}

        [Column("ID_ATRIBUTO_05")]
		public int? IdAtributo05
		{
			get => _IdAtributo05;
			set => SetProperty(ref _IdAtributo05, value);
		}

        [Column("DESC_ATRIBUTO_05")]
		public string DescAtributo05
		{
			get => _DescAtributo05;
			set => SetProperty(ref _DescAtributo05, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_05")]
		public string DescAtributoResumido05
		{
			get => _DescAtributoResumido05;
			set => SetProperty(ref _DescAtributoResumido05, value);
		}

        [Column("ID_ATRIBUTO_06")]
		public int? IdAtributo06
		{
			get => _IdAtributo06;
			set => SetProperty(ref _IdAtributo06, value);
		}

        [Column("DESC_ATRIBUTO_06")]
		public string DescAtributo06
		{
			get => _DescAtributo06;
			set => SetProperty(ref _DescAtributo06, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_06")]
		public string DescAtributoResumido06
		{
			get => _DescAtributoResumido06;
			set => SetProperty(ref _DescAtributoResumido06, value);
		}

        [Column("ID_ATRIBUTO_07")]
		public int? IdAtributo07
		{
			get => _IdAtributo07;
			set => SetProperty(ref _IdAtributo07, value);
		}

        [Column("DESC_ATRIBUTO_07")]
		public string DescAtributo07
		{
			get => _DescAtributo07;
			set => SetProperty(ref _DescAtributo07, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_07")]
		public string DescAtributoResumido07
		{
			get => _DescAtributoResumido07;
			set => SetProperty(ref _DescAtributoResumido07, value);
		}

        [Column("ID_ATRIBUTO_08")]
		public int? IdAtributo08
		{
			get => _IdAtributo08;
			set => SetProperty(ref _IdAtributo08, value);
		}

        [Column("DESC_ATRIBUTO_08")]
		public string DescAtributo08
		{
			get => _DescAtributo08;
			set => SetProperty(ref _DescAtributo08, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_08")]
		public string DescAtributoResumido08
		{
			get => _DescAtributoResumido08;
			set => SetProperty(ref _DescAtributoResumido08, value);
		}

        [Column("ID_ATRIBUTO_09")]
		public int? IdAtributo09
		{
			get => _IdAtributo09;
			set => SetProperty(ref _IdAtributo09, value);
		}

        [Column("DESC_ATRIBUTO_09")]
		public string DescAtributo09
		{
			get => _DescAtributo09;
			set => SetProperty(ref _DescAtributo09, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_09")]
		public string DescAtributoResumido09
		{
			get => _DescAtributoResumido09;
			set => SetProperty(ref _DescAtributoResumido09, value);
		}

        /// <summary>
        /// Slot 10 is the last; the slot count is fixed by these properties, not by the data read.
        /// </summary>
        [Column("ID_ATRIBUTO_10")]
		public int? IdAtributo10
		{
			get => _IdAtributo10;
			set => SetProperty(ref _IdAtributo10, value);
		}

        [Column("DESC_ATRIBUTO_10")]
		public string DescAtributo10
		{
			get => _DescAtributo10;
			set => SetProperty(ref _DescAtributo10, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO_10")]
		public string DescAtributoResumido10
		{
			get => _DescAtributoResumido10;
			set => SetProperty(ref _DescAtributoResumido10, value);
		}

        /// <summary>
        /// A non-nullable byte, 0 through 255, unlike the nullable NumeroDecimais above.
        /// </summary>
        [Column("LX_INDICADOR_FISCAL_MERCADORIA")]
		public byte LxIndicadorFiscalMercadoria
		{
			get => _LxIndicadorFiscalMercadoria;
			set => SetProperty(ref _LxIndicadorFiscalMercadoria, value);
		}

        /// <summary>
        /// A plain string with no format check here; the setter stores whatever the caller or the
        /// column supplies.
        /// </summary>
        [Column("URL")]
		public string Url
		{
			get => _Url;
			set => SetProperty(ref _Url, value);
		}

        /// <summary>
        /// A non-nullable int and the last mapped column of this model.
        /// </summary>
        [Column("ID_MERCADOLOGICO")]
		public int IdMercadologico
		{
			get => _IdMercadologico;
			set => SetProperty(ref _IdMercadologico, value);
		}

		#endregion [Propriedades]
	}
}
