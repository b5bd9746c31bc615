using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO")]
    public class PrmPromocaoModel : ModelBase<PrmPromocaoModel>
    {
        private int _IdPromocao;
        [PrimaryKey]
        [Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private int? _IdPromocaoGrupo;
        [Column("ID_PROMOCAO_GRUPO")]
        public int? IdPromocaoGrupo { get => _IdPromocaoGrupo; set => SetProperty(ref _IdPromocaoGrupo, value, nameof(IdPromocaoGrupo)); }
        private string _DescPromocao;
        [Column("DESC_PROMOCAO")]
        public string DescPromocao { get => _DescPromocao; set => SetProperty(ref _DescPromocao, value, nameof(DescPromocao)); }
        private DateTime _DataCadastramento;
        [Column("DATA_CADASTRAMENTO")]
        public DateTime DataCadastramento { get => _DataCadastramento; set => SetProperty(ref _DataCadastramento, value, nameof(DataCadastramento)); }
        private DateTime _DataAtivar;
        [Column("DATA_ATIVAR")]
        public DateTime DataAtivar { get => _DataAtivar; set => SetProperty(ref _DataAtivar, value, nameof(DataAtivar)); }
        private DateTime _DataDesativar;
        [Column("DATA_DESATIVAR")]
        public DateTime DataDesativar { get => _DataDesativar; set => SetProperty(ref _DataDesativar, value, nameof(DataDesativar)); }
        private DateTime? _InicioUtilizacao;
        [Column("INICIO_UTILIZACAO")]
        public DateTime? InicioUtilizacao { get => _InicioUtilizacao; set => SetProperty(ref _InicioUtilizacao, value, nameof(InicioUtilizacao)); }
        private DateTime? _FimUtilizacao;
        [Column("FIM_UTILIZACAO")]
        public DateTime? FimUtilizacao { get => _FimUtilizacao; set => SetProperty(ref _FimUtilizacao, value, nameof(FimUtilizacao)); }
        private bool _IndicaCompulsoria;
        [Column("INDICA_COMPULSORIA")]
        public bool IndicaCompulsoria { get => _IndicaCompulsoria; set => SetProperty(ref _IndicaCompulsoria, value, nameof(IndicaCompulsoria)); }
        private bool _IndicaExclusiva;
        [Column("INDICA_EXCLUSIVA")]
        public bool IndicaExclusiva { get => _IndicaExclusiva; set => SetProperty(ref _IndicaExclusiva, value, nameof(IndicaExclusiva)); }
        private bool _IndicaInativo;
        [Column("INDICA_INATIVO")]
        public bool IndicaInativo { get => _IndicaInativo; set => SetProperty(ref _IndicaInativo, value, nameof(IndicaInativo)); }
        private bool _IndicaMenorValor;
        [Column("INDICA_MENOR_VALOR")]
        public bool IndicaMenorValor { get => _IndicaMenorValor; set => SetProperty(ref _IndicaMenorValor, value, nameof(IndicaMenorValor)); }
        private bool _IndicaPromocaoPorCliente;
        [Column("INDICA_PROMOCAO_POR_CLIENTE")]
        public bool IndicaPromocaoPorCliente { get => _IndicaPromocaoPorCliente; set => SetProperty(ref _IndicaPromocaoPorCliente, value, nameof(IndicaPromocaoPorCliente)); }
        private byte _LxFiltroTipoLoja;
        [Column("LX_FILTRO_TIPO_LOJA")]
        public byte LxFiltroTipoLoja { get => _LxFiltroTipoLoja; set => SetProperty(ref _LxFiltroTipoLoja, value, nameof(LxFiltroTipoLoja)); }
        private byte _LxFiltroTipoOperacao;
        [Column("LX_FILTRO_TIPO_OPERACAO")]
        public byte LxFiltroTipoOperacao { get => _LxFiltroTipoOperacao; set => SetProperty(ref _LxFiltroTipoOperacao, value, nameof(LxFiltroTipoOperacao)); }
        private byte _LxFiltroTipoPgto;
        [Column("LX_FILTRO_TIPO_PGTO")]
        public byte LxFiltroTipoPgto { get => _LxFiltroTipoPgto; set => SetProperty(ref _LxFiltroTipoPgto, value, nameof(LxFiltroTipoPgto)); }
        private byte _LxPrioridadePromocao;
        [Column("LX_PRIORIDADE_PROMOCAO")]
        public byte LxPrioridadePromocao { get => _LxPrioridadePromocao; set => SetProperty(ref _LxPrioridadePromocao, value, nameof(LxPrioridadePromocao)); }
        private byte _LxStatus;
        [Column("LX_STATUS")]
        public byte LxStatus { get => _LxStatus; set => SetProperty(ref _LxStatus, value, nameof(LxStatus)); }
        private decimal? _QtdeLimiteAtendimento;
        [Column("QTDE_LIMITE_ATENDIMENTO")]
        public decimal? QtdeLimiteAtendimento { get => _QtdeLimiteAtendimento; set => SetProperty(ref _QtdeLimiteAtendimento, value, nameof(QtdeLimiteAtendimento)); }
    }
}
