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
        // The card kind, whether inactive or a digital wallet, and the days to the first
        // instalment, as the sale screen reads them (columns as the back office's LJV_ADM_CARTAO holds them).
        private byte _LxTipoCartao;
        [Column("LX_TIPO_CARTAO")]
        public byte LxTipoCartao { get => _LxTipoCartao; set => SetProperty(ref _LxTipoCartao, value, nameof(LxTipoCartao)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
        private bool _IndicaCarteiraDigital;
        [Column("INDICA_CARTEIRA_DIGITAL")]
        public bool IndicaCarteiraDigital { get => _IndicaCarteiraDigital; set => SetProperty(ref _IndicaCarteiraDigital, value, nameof(IndicaCarteiraDigital)); }
        private int? _DiasPrimeiraParcela;
        [Column("DIAS_PRIMEIRA_PARCELA")]
        public int? DiasPrimeiraParcela { get => _DiasPrimeiraParcela; set => SetProperty(ref _DiasPrimeiraParcela, value, nameof(DiasPrimeiraParcela)); }
    }
}
