/*
 * Maps one row of CRM_SUBTIPO_CLIENTE to an object with its own key, a description, and the
 * IdCrmTipoCliente value of the CrmTipoClienteModel row it belongs under. Its setters go through
 * the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CRM_SUBTIPO_CLIENTE")]
    public class CrmSubtipoClienteModel: ModelBase<CrmSubtipoClienteModel>
    {
        private int _IdCrmSubtipoCliente;
        private int _IdCrmTipoCliente;
        private string _DescSubtipoCliente;

        [PrimaryKey]
        [Column("ID_CRM_SUBTIPO_CLIENTE")]
        public int IdCrmSubtipoCliente { get => _IdCrmSubtipoCliente; set => SetProperty(ref _IdCrmSubtipoCliente, value, nameof(IdCrmSubtipoCliente)); }
        /// <summary>
        /// This is a plain int column and sqlite-net creates no foreign-key constraint for it, so
        /// the link to CRM_TIPO_CLIENTE holds only by the value stored.
        /// </summary>
        [Column("ID_CRM_TIPO_CLIENTE")]
        public int IdCrmTipoCliente { get => _IdCrmTipoCliente; set => SetProperty(ref _IdCrmTipoCliente, value, nameof(IdCrmTipoCliente)); }
        [Column("DESC_SUBTIPO_CLIENTE")]
        public string DescSubtipoCliente { get => _DescSubtipoCliente; set => SetProperty(ref _DescSubtipoCliente, value, nameof(DescSubtipoCliente)); }
	}
}
