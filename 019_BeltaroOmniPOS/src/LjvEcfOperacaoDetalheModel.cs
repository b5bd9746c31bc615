using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_OPERACAO_DETALHE")]
    public class LjvEcfOperacaoDetalheModel : ModelBase<LjvEcfOperacaoDetalheModel>
    {
        private Guid _IdEcfOperacaoDetalhe;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ECF_OPERACAO_DETALHE")]
        public Guid IdEcfOperacaoDetalhe { get => _IdEcfOperacaoDetalhe; set => SetProperty(ref _IdEcfOperacaoDetalhe, value, nameof(IdEcfOperacaoDetalhe)); }
        private Guid _IdEcfOperacao;
        [Column("ID_ECF_OPERACAO")]
        public Guid IdEcfOperacao { get => _IdEcfOperacao; set => SetProperty(ref _IdEcfOperacao, value, nameof(IdEcfOperacao)); }
        private int _IdTerminal;
        [Column("ID_TERMINAL")]
        public int IdTerminal { get => _IdTerminal; set => SetProperty(ref _IdTerminal, value, nameof(IdTerminal)); }
        private Guid? _IdCaixaLancamento;
        [Column("ID_CAIXA_LANCAMENTO")]
        public Guid? IdCaixaLancamento { get => _IdCaixaLancamento; set => SetProperty(ref _IdCaixaLancamento, value, nameof(IdCaixaLancamento)); }
        private DateTime _DataHora;
        [Column("DATA_HORA")]
        public DateTime DataHora { get => _DataHora; set => SetProperty(ref _DataHora, value, nameof(DataHora)); }
        private byte _TipoOperacao;
        [Column("TIPO_OPERACAO")]
        public byte TipoOperacao { get => _TipoOperacao; set => SetProperty(ref _TipoOperacao, value, nameof(TipoOperacao)); }
        private int _IdOperador;
        [Column("ID_OPERADOR")]
        public int IdOperador { get => _IdOperador; set => SetProperty(ref _IdOperador, value, nameof(IdOperador)); }
        private int? _IdGerente;
        [Column("ID_GERENTE")]
        public int? IdGerente { get => _IdGerente; set => SetProperty(ref _IdGerente, value, nameof(IdGerente)); }
        private bool _RequerSenhaGerente;
        [Column("REQUER_SENHA_GERENTE")]
        public bool RequerSenhaGerente { get => _RequerSenhaGerente; set => SetProperty(ref _RequerSenhaGerente, value, nameof(RequerSenhaGerente)); }
        private string _Motivo;
        [Column("MOTIVO")]
        public string Motivo { get => _Motivo; set => SetProperty(ref _Motivo, value, nameof(Motivo)); }
        private LxAplicacaoExternaEnum _LxAplicacaoExterna;
        [Column("LX_APLICACAO_EXTERNA")]
        public LxAplicacaoExternaEnum LxAplicacaoExterna { get => _LxAplicacaoExterna; set => SetProperty(ref _LxAplicacaoExterna, value, nameof(LxAplicacaoExterna)); }
        private byte _LxStatusRegistro;
        [Column("LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro { get => _LxStatusRegistro; set => SetProperty(ref _LxStatusRegistro, value, nameof(LxStatusRegistro)); }
    }
}
