using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_REDUCAO_GERENCIAL")]
    public class LjvEcfReducaoGerencialModel : ModelBase<LjvEcfReducaoGerencialModel>
    {
        private Guid _IdEcfReducaoGerencial;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ECF_REDUCAO_GERENCIAL")]
        public Guid IdEcfReducaoGerencial { get => _IdEcfReducaoGerencial; set => SetProperty(ref _IdEcfReducaoGerencial, value, nameof(IdEcfReducaoGerencial)); }
        private Guid _IdEcfReducao;
        [Column("ID_ECF_REDUCAO")]
        public Guid IdEcfReducao { get => _IdEcfReducao; set => SetProperty(ref _IdEcfReducao, value, nameof(IdEcfReducao)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private byte _SeqGerencial;
        [Column("SEQ_GERENCIAL")]
        public byte SeqGerencial { get => _SeqGerencial; set => SetProperty(ref _SeqGerencial, value, nameof(SeqGerencial)); }
        private string _DescGerencial;
        [Column("DESC_GERENCIAL")]
        public string DescGerencial { get => _DescGerencial; set => SetProperty(ref _DescGerencial, value, nameof(DescGerencial)); }
        private int _ContadorGerencial;
        [Column("CONTADOR_GERENCIAL")]
        public int ContadorGerencial { get => _ContadorGerencial; set => SetProperty(ref _ContadorGerencial, value, nameof(ContadorGerencial)); }
    }
}
