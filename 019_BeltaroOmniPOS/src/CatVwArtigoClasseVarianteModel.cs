/*
 * Reads rows of CAT_VW_ARTIGO_CLASSE_VARIANTE through sqlite-net into objects. Each object pairs
 * an IdArtigo and an IdClasseVariante with five fixed numbered slots, and each slot holds an
 * optional id and its description. Every setter hands its backing field by ref to SetProperty from
 * ModelBase<CatVwArtigoClasseVarianteModel>. No property is marked PrimaryKey, so the class
 * declares no key for sqlite-net to look rows up or update them by.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CAT_VW_ARTIGO_CLASSE_VARIANTE")]
	public class CatVwArtigoClasseVarianteModel : ModelBase<CatVwArtigoClasseVarianteModel>
	{
		#region [Campos]

		private int _IdArtigo;
		private int _IdClasseVariante;
		private string _DescClasseVariante;
		private int? _IdVarianteDefinicao01;
		private string _DescVarianteDefinicao01;
		private int? _IdVarianteDefinicao02;
		private string _DescVarianteDefinicao02;
		private int? _IdVarianteDefinicao03;
		private string _DescVarianteDefinicao03;
		private int? _IdVarianteDefinicao04;
		private string _DescVarianteDefinicao04;
		private int? _IdVarianteDefinicao05;
		private string _DescVarianteDefinicao05;

		#endregion [Campos]

		#region [Propriedades]

		/// <summary>
		/// IdArtigo and IdClasseVariante are non-nullable ints, unlike the slot ids below, so these
		/// two always hold a number.
		/// </summary>
		[Column("ID_ARTIGO")]
		public int IdArtigo
		{
			get => _IdArtigo;
			set => SetProperty(ref _IdArtigo, value);
		}

        [Column("ID_CLASSE_VARIANTE")]
		public int IdClasseVariante
		{
			get => _IdClasseVariante;
			set => SetProperty(ref _IdClasseVariante, value);
		}

		[Column("DESC_CLASSE_VARIANTE")]
		public string DescClasseVariante
		{
			get => _DescClasseVariante;
			set => SetProperty(ref _DescClasseVariante, value);
		}

        /// <summary>
        /// Slot 01 of five: the Id is int? so an unused slot can hold null, and its Desc partner is
        /// a plain string that may also be null.
        /// </summary>
        [Column("ID_VARIANTE_DEFINICAO_01")]
		public int? IdVarianteDefinicao01
		{
			get => _IdVarianteDefinicao01;
			set => SetProperty(ref _IdVarianteDefinicao01, value);
		}

        [Column("DESC_VARIANTE_DEFINICAO_01")]
		public string DescVarianteDefinicao01
		{
			get => _DescVarianteDefinicao01;
			set => SetProperty(ref _DescVarianteDefinicao01, value);
		}

        [Column("ID_VARIANTE_DEFINICAO_02")]
		public int? IdVarianteDefinicao02
		{
			get => _IdVarianteDefinicao02;
			set => SetProperty(ref _IdVarianteDefinicao02, value);
		}

        [Column("DESC_VARIANTE_DEFINICAO_02")]
		public string DescVarianteDefinicao02
		{
			get => _DescVarianteDefinicao02;
			set => SetProperty(ref _DescVarianteDefinicao02, value);
		}

        [Column("ID_VARIANTE_DEFINICAO_03")]
		public int? IdVarianteDefinicao03
		{
			get => _IdVarianteDefinicao03;
			set => SetProperty(ref _IdVarianteDefinicao03, value);
		}

        [Column("DESC_VARIANTE_DEFINICAO_03")]
		public string DescVarianteDefinicao03
		{
			get => _DescVarianteDefinicao03;
			set => SetProperty(ref _DescVarianteDefinicao03, value);
		}

        [Column("ID_VARIANTE_DEFINICAO_04")]
		public int? IdVarianteDefinicao04
		{
			get => _IdVarianteDefinicao04;
			set => SetProperty(ref _IdVarianteDefinicao04, value);
		}

        [Column("DESC_VARIANTE_DEFINICAO_04")]
		public string DescVarianteDefinicao04
		{
			get => _DescVarianteDefinicao04;
			set => SetProperty(ref _DescVarianteDefinicao04, value);
		}

        /// <summary>
        /// Slot 05 is the last; the number of slots is fixed by these properties, so a sixth would
        /// need its own field, property and column pair rather than coming from the data.
        /// </summary>
        [Column("ID_VARIANTE_DEFINICAO_05")]
		public int? IdVarianteDefinicao05
		{
			get => _IdVarianteDefinicao05;
			set => SetProperty(ref _IdVarianteDefinicao05, value);
		}

		[Column("DESC_VARIANTE_DEFINICAO_05")]
		public string DescVarianteDefinicao05
		{
			get => _DescVarianteDefinicao05;
			set => SetProperty(ref _DescVarianteDefinicao05, value);
		}

		#endregion [Propriedades]
	}
}
