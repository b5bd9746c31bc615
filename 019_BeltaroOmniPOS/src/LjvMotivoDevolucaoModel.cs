using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_MOTIVO_DEVOLUCAO")]
    public class LjvMotivoDevolucaoModel : ModelBase<LjvMotivoDevolucaoModel>
    {
        private short _IdMotivoDevolucao;
        [PrimaryKey]
        [Column("ID_MOTIVO_DEVOLUCAO")]
        public short IdMotivoDevolucao { get => _IdMotivoDevolucao; set => SetProperty(ref _IdMotivoDevolucao, value, nameof(IdMotivoDevolucao)); }
        private string _DescMotivoDevolucao;
        [Column("DESC_MOTIVO_DEVOLUCAO")]
        public string DescMotivoDevolucao { get => _DescMotivoDevolucao; set => SetProperty(ref _DescMotivoDevolucao, value, nameof(DescMotivoDevolucao)); }
        private bool _IndicaDevolucaoItem;
        [Column("INDICA_DEVOLUCAO_ITEM")]
        public bool IndicaDevolucaoItem { get => _IndicaDevolucaoItem; set => SetProperty(ref _IndicaDevolucaoItem, value, nameof(IndicaDevolucaoItem)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
    }
}
