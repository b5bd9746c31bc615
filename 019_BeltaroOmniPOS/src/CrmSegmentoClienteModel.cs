/*
 * Maps one row of CRM_SEGMENTO_CLIENTE, an int key plus a description, to an object whose setters
 * all pass through the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
	/// <summary>
	/// sqlite-net takes the table and column names from these attributes, so renaming a C# property
	/// leaves the stored schema unchanged.
	/// </summary>
	[Table("CRM_SEGMENTO_CLIENTE")]
    public class CrmSegmentoClienteModel: ModelBase<CrmSegmentoClienteModel>
    {
        private int _IdCrmSegmentoCliente;
        private string _DescSegmentoCliente;

        [PrimaryKey]
        [Column("ID_CRM_SEGMENTO_CLIENTE")]
        public int IdCrmSegmentoCliente { get => _IdCrmSegmentoCliente; set => SetProperty(ref _IdCrmSegmentoCliente, value, nameof(IdCrmSegmentoCliente)); }
        [Column("DESC_SEGMENTO_CLIENTE")]
        public string DescSegmentoCliente { get => _DescSegmentoCliente; set => SetProperty(ref _DescSegmentoCliente, value, nameof(DescSegmentoCliente)); }
	}
}
