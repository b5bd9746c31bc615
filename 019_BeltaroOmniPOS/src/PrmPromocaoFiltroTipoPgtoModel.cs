using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_FILTRO_TIPO_PGTO")]
    public class PrmPromocaoFiltroTipoPgtoModel : ModelBase<PrmPromocaoFiltroTipoPgtoModel>
    {
        private int _IdPromocaoFiltroTipoPgto;
        [PrimaryKey]
        [Column("ID_PROMOCAO_FILTRO_TIPO_PGTO")]
        public int IdPromocaoFiltroTipoPgto { get => _IdPromocaoFiltroTipoPgto; set => SetProperty(ref _IdPromocaoFiltroTipoPgto, value, nameof(IdPromocaoFiltroTipoPgto)); }
        private int _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private byte _LxIdTipoPgto;
        [Column("LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto { get => _LxIdTipoPgto; set => SetProperty(ref _LxIdTipoPgto, value, nameof(LxIdTipoPgto)); }
        private int? _IdAdmCartao;
        [Column("ID_ADM_CARTAO")]
        public int? IdAdmCartao { get => _IdAdmCartao; set => SetProperty(ref _IdAdmCartao, value, nameof(IdAdmCartao)); }
    }
}
