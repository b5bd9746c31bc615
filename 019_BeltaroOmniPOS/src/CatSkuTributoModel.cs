/*
 * Maps one row of the CAT_SKU_TRIBUTO table to an object for the sqlite-net ORM. Each private
 * field backs one public property, and each property names its column through a Column attribute.
 * Every setter passes its field by ref to SetProperty, inherited from
 * ModelBase<CatSkuTributoModel>, so all writes go through that one base method.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
	[Table("CAT_SKU_TRIBUTO")]
	public class CatSkuTributoModel : ModelBase<CatSkuTributoModel>
	{
		#region [Campos]

		private int _IdCatSkuTributo;
		private int _IdSku;
		private DateTime? _DataInicioVigencia;
		private decimal? _TaxaTributosFederal;
		private decimal? _TaxaTributosEstadual;
		private decimal? _TaxaTributosMunicipal;
		private string _ChaveIbpt;
		private string _Fonte;

		#endregion [Campos]

		#region [Propriedades]

		/// <summary>
		/// PrimaryKey with AutoIncrement makes this the only key in the model, and SQLite generates
		/// its value when a row is inserted.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Column("ID_CAT_SKU_TRIBUTO")]
		public int IdCatSkuTributo
		{
			get => _IdCatSkuTributo;
			set => SetProperty(ref _IdCatSkuTributo, value);
		}

		[Column("ID_SKU")]
		public int IdSku
		{
			get => _IdSku;
			set => SetProperty(ref _IdSku, value);
		}

        /// <summary>
        /// Nullable, like the three rate columns below, so a row with a NULL in the column maps to
        /// null here rather than forcing a value.
        /// </summary>
        [Column("DATA_INICIO_VIGENCIA")]
		public DateTime? DataInicioVigencia
		{
			get => _DataInicioVigencia;
			set => SetProperty(ref _DataInicioVigencia, value);
		}

        [Column("TAXA_TRIBUTOS_FEDERAL")]
		public decimal? TaxaTributosFederal
		{
			get => _TaxaTributosFederal;
			set => SetProperty(ref _TaxaTributosFederal, value);
		}

        [Column("TAXA_TRIBUTOS_ESTADUAL")]
		public decimal? TaxaTributosEstadual
		{
			get => _TaxaTributosEstadual;
			set => SetProperty(ref _TaxaTributosEstadual, value);
		}

        [Column("TAXA_TRIBUTOS_MUNICIPAL")]
		public decimal? TaxaTributosMunicipal
		{
			get => _TaxaTributosMunicipal;
			set => SetProperty(ref _TaxaTributosMunicipal, value);
		}

        [Column("CHAVE_IBPT")]
		public string ChaveIbpt
		{
			get => _ChaveIbpt;
			set => SetProperty(ref _ChaveIbpt, value);
		}

        [Column("FONTE")]
		public string Fonte
		{
			get => _Fonte;
			set => SetProperty(ref _Fonte, value);
		}

		#endregion [Propriedades]
	}
}
