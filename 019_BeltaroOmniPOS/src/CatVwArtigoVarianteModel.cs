/*
 * Maps rows of CAT_VW_ARTIGO_VARIANTE through sqlite-net into objects holding attribute data. That
 * data covers ids, a code, full and short descriptions, a display order, a class level, a URL and
 * an Rgb value. As in the neighbouring models, each property names its column with a Column
 * attribute and each setter passes its field by ref to SetProperty from
 * ModelBase<CatVwArtigoVarianteModel>. No property is marked PrimaryKey.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CAT_VW_ARTIGO_VARIANTE")]
	public class CatVwArtigoVarianteModel : ModelBase<CatVwArtigoVarianteModel>
	{
		#region [Campos]

		private int? _IdArtigo;
		private int _IdArtigoVarianteValor;
		private int? _IdAtributo;
		private string _CodAtributo;
		private string _DescAtributo;
		private string _DescAtributoResumido;
		private int _IdClasseVariante;
		private int _IdAtributoDefinicao;
		private short? _OrdemVisualizacao;
		private byte _NivelClasseVariante;
		private string _Url;
		private int? _Rgb;

		#endregion [Campos]

		#region [Propriedades]

		/// <summary>
		/// Here IdArtigo is int?, unlike the plain int IdArtigo of CatVwArtigoModel, so a row here
		/// may carry no IdArtigo value at all.
		/// </summary>
		[Column("ID_ARTIGO")]
		public int? IdArtigo
		{
			get => _IdArtigo;
			set => SetProperty(ref _IdArtigo, value);
		}

        [Column("ID_ARTIGO_VARIANTE_VALOR")]
		public int IdArtigoVarianteValor
		{
			get => _IdArtigoVarianteValor;
			set => SetProperty(ref _IdArtigoVarianteValor, value);
		}

        [Column("ID_ATRIBUTO")]
		public int? IdAtributo
		{
			get => _IdAtributo;
			set => SetProperty(ref _IdAtributo, value);
		}

        [Column("COD_ATRIBUTO")]
		public string CodAtributo
		{
			get => _CodAtributo;
			set => SetProperty(ref _CodAtributo, value);
		}

        [Column("DESC_ATRIBUTO")]
		public string DescAtributo
		{
			get => _DescAtributo;
			set => SetProperty(ref _DescAtributo, value);
		}

        [Column("DESC_ATRIBUTO_RESUMIDO")]
		public string DescAtributoResumido
		{
			get => _DescAtributoResumido;
			set => SetProperty(ref _DescAtributoResumido, value);
		}

        [Column("ID_CLASSE_VARIANTE")]
		public int IdClasseVariante
		{
			get => _IdClasseVariante;
			set => SetProperty(ref _IdClasseVariante, value);
		}

        [Column("ID_ATRIBUTO_DEFINICAO")]
		public int IdAtributoDefinicao
		{
			get => _IdAtributoDefinicao;
			set => SetProperty(ref _IdAtributoDefinicao, value);
		}

        /// <summary>
        /// short? gives a range of -32768 to 32767 or null, so any caller ordering by it must
        /// decide where null values go.
        /// </summary>
        [Column("ORDEM_VISUALIZACAO")]
		public short? OrdemVisualizacao
		{
			get => _OrdemVisualizacao;
			set => SetProperty(ref _OrdemVisualizacao, value);
		}

        /// <summary>
        /// A non-nullable byte, 0 through 255.
        /// </summary>
        [Column("NIVEL_CLASSE_VARIANTE")]
		public byte NivelClasseVariante
		{
			get => _NivelClasseVariante;
			set => SetProperty(ref _NivelClasseVariante, value);
		}

        [Column("URL")]
		public string Url
		{
			get => _Url;
			set => SetProperty(ref _Url, value);
		}

        /// <summary>
        /// A nullable int, so a NULL column maps to null rather than to 0.
        /// </summary>
        [Column("RGB")]
		public int? Rgb
		{
			get => _Rgb;
			set => SetProperty(ref _Rgb, value);
		}

		#endregion [Propriedades]
	}
}
