using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ADM_CARTAO")]
    public class LjvAdmCartaoModel : ModelBase<LjvAdmCartaoModel>
    {
        private int _IdAdmCartao;
        [PrimaryKey]
        [Column("ID_ADM_CARTAO")]
        public int IdAdmCartao { get => _IdAdmCartao; set => SetProperty(ref _IdAdmCartao, value, nameof(IdAdmCartao)); }
        private int? _IdCredenciadoraCartao;
        [Column("ID_CREDENCIADORA_CARTAO")]
        public int? IdCredenciadoraCartao { get => _IdCredenciadoraCartao; set => SetProperty(ref _IdCredenciadoraCartao, value, nameof(IdCredenciadoraCartao)); }
        private string _LxCodTefRede;
        [Column("LX_COD_TEF_REDE")]
        public string LxCodTefRede { get => _LxCodTefRede; set => SetProperty(ref _LxCodTefRede, value, nameof(LxCodTefRede)); }
        private string _DescAdmCartao;
        [Column("DESC_ADM_CARTAO")]
        public string DescAdmCartao { get => _DescAdmCartao; set => SetProperty(ref _DescAdmCartao, value, nameof(DescAdmCartao)); }
        private string _IdCodTefBandeira;
        [Column("ID_COD_TEF_BANDEIRA")]
        public string IdCodTefBandeira { get => _IdCodTefBandeira; set => SetProperty(ref _IdCodTefBandeira, value, nameof(IdCodTefBandeira)); }
    }
}
