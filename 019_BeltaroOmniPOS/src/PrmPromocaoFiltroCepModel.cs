/*
 * Maps one row of PRM_PROMOCAO_FILTRO_CEP: a text range from CepInicial to CepFinal attached to
 * one promotion offer, with setters going through the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_FILTRO_CEP")]
    public class PrmPromocaoFiltroCepModel : ModelBase<PrmPromocaoFiltroCepModel>
    {
        private int _IdPromocaoFiltroCep;
        private int _IdPromocaoTipoOferta;
        private string _CepInicial;
        private string _CepFinal;

        [PrimaryKey]
        [Column("ID_PROMOCAO_FILTRO_CEP")]
        public int IdPromocaoFiltroCep { get => _IdPromocaoFiltroCep; set => SetProperty(ref _IdPromocaoFiltroCep, value, nameof(IdPromocaoFiltroCep)); }
		/// <summary>
		/// This column name matches the key column of PrmPromocaoTipoOfertaModel, which this value
		/// points to.
		/// </summary>
		[Column("ID_PRM_PROMOCAO_TIPO_OFERTA")]
        public int IdPromocaoTipoOferta { get => _IdPromocaoTipoOferta; set => SetProperty(ref _IdPromocaoTipoOferta, value, nameof(IdPromocaoTipoOferta)); }
		/// <summary>
		/// CepInicial and CepFinal are held as strings, so leading zeros are kept and comparison
		/// runs character by character.
		/// </summary>
		[Column("CEP_INICIAL")]
        public string CepInicial { get => _CepInicial; set => SetProperty(ref _CepInicial, value, nameof(CepInicial)); }
		[Column("CEP_FINAL")]
        public string CepFinal { get => _CepFinal; set => SetProperty(ref _CepFinal, value, nameof(CepFinal)); }
	}
}
