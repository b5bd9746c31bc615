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
        private Guid _IdAtendimentoItem;
        [Column("ID_ATENDIMENTO_ITEM")]
        public Guid IdAtendimentoItem { get => _IdAtendimentoItem; set => SetProperty(ref _IdAtendimentoItem, value, nameof(IdAtendimentoItem)); }
        private short _IdImposto;
        [Column("ID_IMPOSTO")]
        public short IdImposto { get => _IdImposto; set => SetProperty(ref _IdImposto, value, nameof(IdImposto)); }
        private string _CodSituacaoTributaria;
        [Column("COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria { get => _CodSituacaoTributaria; set => SetProperty(ref _CodSituacaoTributaria, value, nameof(CodSituacaoTributaria)); }
        private decimal? _TaxaImposto;
        [Column("TAXA_IMPOSTO")]
        public decimal? TaxaImposto { get => _TaxaImposto; set => SetProperty(ref _TaxaImposto, value, nameof(TaxaImposto)); }
        private decimal? _BaseImposto;
        [Column("BASE_IMPOSTO")]
        public decimal? BaseImposto { get => _BaseImposto; set => SetProperty(ref _BaseImposto, value, nameof(BaseImposto)); }
        private decimal? _PorcReducaoBase;
        [Column("PORC_REDUCAO_BASE")]
        public decimal? PorcReducaoBase { get => _PorcReducaoBase; set => SetProperty(ref _PorcReducaoBase, value, nameof(PorcReducaoBase)); }
        private decimal? _ValorImposto;
        [Column("VALOR_IMPOSTO")]
        public decimal? ValorImposto { get => _ValorImposto; set => SetProperty(ref _ValorImposto, value, nameof(ValorImposto)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private string _LegendaFiscal;
        [Column("LEGENDA_FISCAL")]
        public string LegendaFiscal { get => _LegendaFiscal; set => SetProperty(ref _LegendaFiscal, value, nameof(LegendaFiscal)); }
        private string _CodModalidadeBase;
        [Column("COD_MODALIDADE_BASE")]
        public string CodModalidadeBase { get => _CodModalidadeBase; set => SetProperty(ref _CodModalidadeBase, value, nameof(CodModalidadeBase)); }
        private decimal? _PorcMargemAgregada;
        [Column("PORC_MARGEM_AGREGADA")]
        public decimal? PorcMargemAgregada { get => _PorcMargemAgregada; set => SetProperty(ref _PorcMargemAgregada, value, nameof(PorcMargemAgregada)); }
        private string _TextoLegal;
        [Column("TEXTO_LEGAL")]
        public string TextoLegal { get => _TextoLegal; set => SetProperty(ref _TextoLegal, value, nameof(TextoLegal)); }
        private short? _IdUnidadeTributavel;
        [Column("ID_UNIDADE_TRIBUTAVEL")]
        public short? IdUnidadeTributavel { get => _IdUnidadeTributavel; set => SetProperty(ref _IdUnidadeTributavel, value, nameof(IdUnidadeTributavel)); }
        private decimal? _FatorUnidadeTributavel;
        [Column("FATOR_UNIDADE_TRIBUTAVEL")]
        public decimal? FatorUnidadeTributavel { get => _FatorUnidadeTributavel; set => SetProperty(ref _FatorUnidadeTributavel, value, nameof(FatorUnidadeTributavel)); }
        private string _CodBeneficioFiscal;
        [Column("COD_BENEFICIO_FISCAL")]
        public string CodBeneficioFiscal { get => _CodBeneficioFiscal; set => SetProperty(ref _CodBeneficioFiscal, value, nameof(CodBeneficioFiscal)); }
        private long? _IdImpostoRegra;
        [Column("ID_IMPOSTO_REGRA")]
        public long? IdImpostoRegra { get => _IdImpostoRegra; set => SetProperty(ref _IdImpostoRegra, value, nameof(IdImpostoRegra)); }
        private string _CodClassTrib;
        [Column("COD_CLASS_TRIB")]
        public string CodClassTrib { get => _CodClassTrib; set => SetProperty(ref _CodClassTrib, value, nameof(CodClassTrib)); }
        private decimal? _PorcReducaoAliquota;
        [Column("PORC_REDUCAO_ALIQUOTA")]
        public decimal? PorcReducaoAliquota { get => _PorcReducaoAliquota; set => SetProperty(ref _PorcReducaoAliquota, value, nameof(PorcReducaoAliquota)); }
        private decimal? _TaxaImpostoOriginal;
        [Column("TAXA_IMPOSTO_ORIGINAL")]
        public decimal? TaxaImpostoOriginal { get => _TaxaImpostoOriginal; set => SetProperty(ref _TaxaImpostoOriginal, value, nameof(TaxaImpostoOriginal)); }
    }
}
