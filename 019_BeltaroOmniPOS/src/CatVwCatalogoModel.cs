/*
 * Maps rows of CAT_VW_CATALOGO through sqlite-net into objects with an IdCatalogoAtributo, full
 * and short descriptions, an Obs text, a DescColecao and a URL. Each setter passes its field by
 * ref to SetProperty from ModelBase<CatVwCatalogoModel>.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CAT_VW_CATALOGO")]
	public class CatVwCatalogoModel : ModelBase<CatVwCatalogoModel>
	{
		#region [Campos]

		private int _IdCatalogoAtributo;
		private string _DescCatalogo;
		private string _DescCatalogoResumido;
		private string _Obs;
		private string _DescColecao;
		private string _Url;

		#endregion [Campos]

		#region [Propriedades]

		/// <summary>
		/// The only numeric column, and non-nullable; no PrimaryKey attribute marks it as a key.
		/// </summary>
		[Column("ID_CATALOGO_ATRIBUTO")]
		public int IdCatalogoAtributo
		{
			get => _IdCatalogoAtributo;
			set => SetProperty(ref _IdCatalogoAtributo, value);
		}

        [Column("DESC_CATALOGO")]
		public string DescCatalogo
		{
			get => _DescCatalogo;
			set => SetProperty(ref _DescCatalogo, value);
		}

        [Column("DESC_CATALOGO_RESUMIDO")]
		public string DescCatalogoResumido
		{
			get => _DescCatalogoResumido;
			set => SetProperty(ref _DescCatalogoResumido, value);
		}

        [Column("OBS")]
		public string Obs
		{
			get => _Obs;
			set => SetProperty(ref _Obs, value);
		}

        [Column("DESC_COLECAO")]
		public string DescColecao
		{
			get => _DescColecao;
			set => SetProperty(ref _DescColecao, value);
		}

        [Column("URL")]
		public string Url
		{
			get => _Url;
			set => SetProperty(ref _Url, value);
		}

		#endregion [Propriedades]
	}
}
