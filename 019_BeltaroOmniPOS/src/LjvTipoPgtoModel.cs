using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_TIPO_PGTO")]
    public class LjvTipoPgtoModel : ModelBase<LjvTipoPgtoModel>
    {
        private byte _LxIdTipoPgto;
        [PrimaryKey]
        [Column("LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto { get => _LxIdTipoPgto; set => SetProperty(ref _LxIdTipoPgto, value, nameof(LxIdTipoPgto)); }
        private string _DescTipoPgto;
        [Column("DESC_TIPO_PGTO")]
        public string DescTipoPgto { get => _DescTipoPgto; set => SetProperty(ref _DescTipoPgto, value, nameof(DescTipoPgto)); }
        private bool _PossuiTef;
        [Column("POSSUI_TEF")]
        public bool PossuiTef { get => _PossuiTef; set => SetProperty(ref _PossuiTef, value, nameof(PossuiTef)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
    }
}
