using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_UNIDADE_MEDIDA")]
    public class LjvUnidadeMedidaModel : ModelBase<LjvUnidadeMedidaModel>
    {
        private int _IdUnidadeMedida;
        [PrimaryKey]
        [Column("ID_UNIDADE_MEDIDA")]
        public int IdUnidadeMedida { get => _IdUnidadeMedida; set => SetProperty(ref _IdUnidadeMedida, value, nameof(IdUnidadeMedida)); }
        private string _SimboloUnidade;
        [Column("SIMBOLO_UNIDADE")]
        public string SimboloUnidade { get => _SimboloUnidade; set => SetProperty(ref _SimboloUnidade, value, nameof(SimboloUnidade)); }
        private string _DescUnidade;
        [Column("DESC_UNIDADE")]
        public string DescUnidade { get => _DescUnidade; set => SetProperty(ref _DescUnidade, value, nameof(DescUnidade)); }
    }
}
