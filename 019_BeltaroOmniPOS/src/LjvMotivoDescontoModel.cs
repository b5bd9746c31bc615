using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_MOTIVO_DESCONTO")]
    public class LjvMotivoDescontoModel : ModelBase<LjvMotivoDescontoModel>
    {
        private short _IdMotivoDesconto;
        [PrimaryKey]
        [Column("ID_MOTIVO_DESCONTO")]
        public short IdMotivoDesconto { get => _IdMotivoDesconto; set => SetProperty(ref _IdMotivoDesconto, value, nameof(IdMotivoDesconto)); }
        private string _DescMotivoDesconto;
        [Column("DESC_MOTIVO_DESCONTO")]
        public string DescMotivoDesconto { get => _DescMotivoDesconto; set => SetProperty(ref _DescMotivoDesconto, value, nameof(DescMotivoDesconto)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
    }
}
