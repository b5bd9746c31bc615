/*
 * Maps one row of CRM_TIPO_CLIENTE, an int key and a description, to an object whose setters send
 * each assignment through the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CRM_TIPO_CLIENTE")]
    public class CrmTipoClienteModel: ModelBase<CrmTipoClienteModel>
    {
        private int _IdCrmTipoCliente;
        private string _DescTipoCliente;

        /// <summary>
        /// CrmSubtipoClienteModel rows point here through a column with the same name.
        /// </summary>
        [PrimaryKey]
        [Column("ID_CRM_TIPO_CLIENTE")]
        public int IdCrmTipoCliente { get => _IdCrmTipoCliente; set => SetProperty(ref _IdCrmTipoCliente, value, nameof(IdCrmTipoCliente)); }
        [Column("DESC_TIPO_CLIENTE")]
        public string DescTipoCliente { get => _DescTipoCliente; set => SetProperty(ref _DescTipoCliente, value, nameof(DescTipoCliente)); }
	}
}
