using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>A discount or surcharge of a sale (LJV_ATENDIMENTO_DESCONTO): the whole sale when it names no item, else one item.</summary>
    [Table("LJV_ATENDIMENTO_DESCONTO")]
    public class LjvAtendimentoDescontoModel : ModelBase<LjvAtendimentoDescontoModel>
    {
        private Guid _IdAtendimentoDesconto;
        [PrimaryKey]
        [Column("ID_ATENDIMENTO_DESCONTO")]
        public Guid IdAtendimentoDesconto { get => _IdAtendimentoDesconto; set => SetProperty(ref _IdAtendimentoDesconto, value, nameof(IdAtendimentoDesconto)); }
        private Guid? _IdAtendimento;
        [Column("ID_ATENDIMENTO")]
        public Guid? IdAtendimento { get => _IdAtendimento; set => SetProperty(ref _IdAtendimento, value, nameof(IdAtendimento)); }
        private Guid? _IdAtendimentoItem;
        [Column("ID_ATENDIMENTO_ITEM")]
        public Guid? IdAtendimentoItem { get => _IdAtendimentoItem; set => SetProperty(ref _IdAtendimentoItem, value, nameof(IdAtendimentoItem)); }
        private Guid? _IdAtendimentoPgto;
        [Column("ID_ATENDIMENTO_PGTO")]
        public Guid? IdAtendimentoPgto { get => _IdAtendimentoPgto; set => SetProperty(ref _IdAtendimentoPgto, value, nameof(IdAtendimentoPgto)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private LxOrigemDescontoEnum _LxOrigemDesconto;
        [Column("LX_ORIGEM_DESCONTO")]
        public LxOrigemDescontoEnum LxOrigemDesconto { get => _LxOrigemDesconto; set => SetProperty(ref _LxOrigemDesconto, value, nameof(LxOrigemDesconto)); }
        private short? _IdMotivoDesconto;
        [Column("ID_MOTIVO_DESCONTO")]
        public short? IdMotivoDesconto { get => _IdMotivoDesconto; set => SetProperty(ref _IdMotivoDesconto, value, nameof(IdMotivoDesconto)); }
        private int? _IdVendedorAprovacao;
        [Column("ID_VENDEDOR_APROVACAO")]
        public int? IdVendedorAprovacao { get => _IdVendedorAprovacao; set => SetProperty(ref _IdVendedorAprovacao, value, nameof(IdVendedorAprovacao)); }
        private int? _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int? IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private string _IdPromo;
        [Column("ID_PROMO")]
        public string IdPromo { get => _IdPromo; set => SetProperty(ref _IdPromo, value, nameof(IdPromo)); }
        private decimal? _ValorDesconto;
        [Column("VALOR_DESCONTO")]
        public decimal? ValorDesconto { get => _ValorDesconto; set => SetProperty(ref _ValorDesconto, value, nameof(ValorDesconto)); }
        private decimal? _ValorAcrescimo;
        [Column("VALOR_ACRESCIMO")]
        public decimal? ValorAcrescimo { get => _ValorAcrescimo; set => SetProperty(ref _ValorAcrescimo, value, nameof(ValorAcrescimo)); }
        private string _CupomDesconto;
        [Column("CUPOM_DESCONTO")]
        public string CupomDesconto { get => _CupomDesconto; set => SetProperty(ref _CupomDesconto, value, nameof(CupomDesconto)); }
        private string _Historico;
        [Column("HISTORICO")]
        public string Historico { get => _Historico; set => SetProperty(ref _Historico, value, nameof(Historico)); }
        private string _Mensagem;
        [Column("MENSAGEM")]
        public string Mensagem { get => _Mensagem; set => SetProperty(ref _Mensagem, value, nameof(Mensagem)); }
    }
}
