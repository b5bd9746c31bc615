using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA")]
    public class PrmPromocaoFiltroOperacaoVendaModel : ModelBase<PrmPromocaoFiltroOperacaoVendaModel>
    {
        private int _IdPromocaoFiltroOperacaoVenda;
        [PrimaryKey]
        [Column("ID_PROMOCAO_FILTRO_OPERACAO_VENDA")]
        public int IdPromocaoFiltroOperacaoVenda { get => _IdPromocaoFiltroOperacaoVenda; set => SetProperty(ref _IdPromocaoFiltroOperacaoVenda, value, nameof(IdPromocaoFiltroOperacaoVenda)); }
        private int _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private int _IdOperacaoVenda;
        [Column("ID_OPERACAO_VENDA")]
        public int IdOperacaoVenda { get => _IdOperacaoVenda; set => SetProperty(ref _IdOperacaoVenda, value, nameof(IdOperacaoVenda)); }
    }
}
