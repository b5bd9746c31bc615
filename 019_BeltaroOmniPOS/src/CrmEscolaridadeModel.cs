using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CRM_ESCOLARIDADE")]
    public class CrmEscolaridadeModel : ModelBase<CrmEscolaridadeModel>
    {
        private int _IdCrmEscolaridade;
        [PrimaryKey]
        [Column("ID_CRM_ESCOLARIDADE")]
        public int IdCrmEscolaridade { get => _IdCrmEscolaridade; set => SetProperty(ref _IdCrmEscolaridade, value, nameof(IdCrmEscolaridade)); }
        private string _DescEscolaridade;
        [Column("DESC_ESCOLARIDADE")]
        public string DescEscolaridade { get => _DescEscolaridade; set => SetProperty(ref _DescEscolaridade, value, nameof(DescEscolaridade)); }
    }
}
