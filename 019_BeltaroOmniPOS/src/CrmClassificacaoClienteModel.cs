using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CRM_CLASSIFICACAO_CLIENTE")]
    public class CrmClassificacaoClienteModel : ModelBase<CrmClassificacaoClienteModel>
    {
        private int _IdCrmClassificacaoCliente;
        [PrimaryKey]
        [Column("ID_CRM_CLASSIFICACAO_CLIENTE")]
        public int IdCrmClassificacaoCliente { get => _IdCrmClassificacaoCliente; set => SetProperty(ref _IdCrmClassificacaoCliente, value, nameof(IdCrmClassificacaoCliente)); }
        private string _DescClassificacaoCliente;
        [Column("DESC_CLASSIFICACAO_CLIENTE")]
        public string DescClassificacaoCliente { get => _DescClassificacaoCliente; set => SetProperty(ref _DescClassificacaoCliente, value, nameof(DescClassificacaoCliente)); }
    }
}
