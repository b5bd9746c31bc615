using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_IMPOSTO")]
    public class LjvAtendimentoImpostoModel : ModelBase<LjvAtendimentoImpostoModel>
    {
        private Guid _IdAtendimentoImposto;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ATENDIMENTO_IMPOSTO")]
        public Guid IdAtendimentoImposto { get => _IdAtendimentoImposto; set => SetProperty(ref _IdAtendimentoImposto, value, nameof(IdAtendimentoImposto)); }
        private Guid _IdAtendimento;
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento { get => _IdAtendimento; set => SetProperty(ref _IdAtendimento, value, nameof(IdAtendimento)); }
        private Guid _IdAtendimentoItem;
        [Column("ID_ATENDIMENTO_ITEM")]
        public Guid IdAtendimentoItem { get => _IdAtendimentoItem; set => SetProperty(ref _IdAtendimentoItem, value, nameof(IdAtendimentoItem)); }
        private int _IdImposto;
        [Column("ID_IMPOSTO")]
        public int IdImposto { get => _IdImposto; set => SetProperty(ref _IdImposto, value, nameof(IdImposto)); }
        private string _CodSituacaoTributaria;
        [Column("COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria { get => _CodSituacaoTributaria; set => SetProperty(ref _CodSituacaoTributaria, value, nameof(CodSituacaoTributaria)); }
        private decimal _TaxaImposto;
        [Column("TAXA_IMPOSTO")]
        public decimal TaxaImposto { get => _TaxaImposto; set => SetProperty(ref _TaxaImposto, value, nameof(TaxaImposto)); }
        private decimal? _BaseImposto;
        [Column("BASE_IMPOSTO")]
        public decimal? BaseImposto { get => _BaseImposto; set => SetProperty(ref _BaseImposto, value, nameof(BaseImposto)); }
        private decimal? _PorcReducaoBase;
        [Column("PORC_REDUCAO_BASE")]
        public decimal? PorcReducaoBase { get => _PorcReducaoBase; set => SetProperty(ref _PorcReducaoBase, value, nameof(PorcReducaoBase)); }
        private decimal? _ValorImposto;
        [Column("VALOR_IMPOSTO")]
        public decimal? ValorImposto { get => _ValorImposto; set => SetProperty(ref _ValorImposto, value, nameof(ValorImposto)); }
    }
}
