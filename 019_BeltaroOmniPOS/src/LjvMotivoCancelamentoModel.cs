using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_MOTIVO_CANCELAMENTO")]
    public class LjvMotivoCancelamentoModel : ModelBase<LjvMotivoCancelamentoModel>
    {
        private short _IdMotivoCancelamento;
        [PrimaryKey]
        [Column("ID_MOTIVO_CANCELAMENTO")]
        public short IdMotivoCancelamento { get => _IdMotivoCancelamento; set => SetProperty(ref _IdMotivoCancelamento, value, nameof(IdMotivoCancelamento)); }
        private string _DescMotivoCancelamento;
        [Column("DESC_MOTIVO_CANCELAMENTO")]
        public string DescMotivoCancelamento { get => _DescMotivoCancelamento; set => SetProperty(ref _DescMotivoCancelamento, value, nameof(DescMotivoCancelamento)); }
        private bool _IndicaCancelamentoItem;
        [Column("INDICA_CANCELAMENTO_ITEM")]
        public bool IndicaCancelamentoItem { get => _IndicaCancelamentoItem; set => SetProperty(ref _IndicaCancelamentoItem, value, nameof(IndicaCancelamentoItem)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
    }
}
