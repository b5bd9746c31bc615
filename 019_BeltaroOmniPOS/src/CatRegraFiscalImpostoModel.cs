/*
 * Maps each row of CAT_REGRA_FISCAL_IMPOSTO to one tax-rule object, with the SQLite attributes
 * binding each property to a column and every setter passing the new value to the base class's
 * SetProperty rather than writing the field directly. The class carries [InMemory] as well as
 * [Table]. Two properties, the rule Guid and the rule type, both carry [PrimaryKey].
 * CAT_REGRA_FISCAL rows reuse the ID_REGRA_FISCAL_IMPOSTO and LX_TIPO_REGRA columns, so matching
 * on that pair ties a SKU to rows of this table.
 */
namespace Beltaro.OmniPOS
{
    using System;
    using Newtonsoft.Json;
    using SQLite;

    [Table("CAT_REGRA_FISCAL_IMPOSTO")]
    [InMemory]
    public class CatRegraFiscalImpostoModel : ModelBase<CatRegraFiscalImpostoModel>
    {
        #region Campos
        private Guid _IdRegraFiscalImposto;
        private short _LxTipoRegra;
        private short _IdImposto;
        private string _CodSituacaoTributaria;
        private string _CodModalidadeBase;
        private decimal? _AliquotaImposto;
        private decimal? _PorcReducaoBase;
        private decimal? _PorcMargemAgregada;
        private string _TextoLegal;
        private decimal? _FatorUnidadeTributavel;
        private short? _IdUnidadeTributavel;
        private string _CodBeneficioFiscal;
        private long _IdImpostoRegra;
        private string _CodClassTrib;
        private decimal _PorReducaoAliquota;
        private int? _CodCreditoPresumido;

        #endregion
        #region Construtores
        public CatRegraFiscalImpostoModel()
        {
        }
        #endregion
        #region Propriedades

        /// <summary>
        /// Keyed together with LxTipoRegra; the parameterless constructor assigns nothing, so a new
        /// object holds Guid.Empty here until the setter is called.
        /// </summary>
        [PrimaryKey]
        [Column("ID_REGRA_FISCAL_IMPOSTO")]
        public Guid IdRegraFiscalImposto
        {
            get => _IdRegraFiscalImposto;
            set => SetProperty(ref _IdRegraFiscalImposto, value);
        }

        [PrimaryKey]
        [Column("LX_TIPO_REGRA")]
        public short LxTipoRegra
        {
            get => _LxTipoRegra;
            set => SetProperty(ref _LxTipoRegra, value);
        }

        [Column("ID_IMPOSTO")]
        public short IdImposto
        {
            get => _IdImposto;
            set => SetProperty(ref _IdImposto, value);
        }

        [Column("COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            get => _CodSituacaoTributaria;
            set => SetProperty(ref _CodSituacaoTributaria, value);
        }

        [Column("COD_MODALIDADE_BASE")]
        public string CodModalidadeBase
        {
            get => _CodModalidadeBase;
            set => SetProperty(ref _CodModalidadeBase, value);
        }

        /// <summary>
        /// Nullable, so an unset rate (null) stays distinct from a rate of 0; PorcReducaoBase,
        /// PorcMargemAgregada and FatorUnidadeTributavel follow the same rule.
        /// </summary>
        [Column("ALIQUOTA_IMPOSTO")]
        public decimal? AliquotaImposto
        {
            get => _AliquotaImposto;
            set => SetProperty(ref _AliquotaImposto, value);
        }

        [Column("PORC_REDUCAO_BASE")]
        public decimal? PorcReducaoBase
        {
            get => _PorcReducaoBase;
            set => SetProperty(ref _PorcReducaoBase, value);
        }

        [Column("PORC_MARGEM_AGREGADA")]
        public decimal? PorcMargemAgregada
        {
            get => _PorcMargemAgregada;
            set => SetProperty(ref _PorcMargemAgregada, value);
        }

        [Column("TEXTO_LEGAL")]
        public string TextoLegal
        {
            get => _TextoLegal;
            set => SetProperty(ref _TextoLegal, value);
        }

        [Column("FATOR_UNIDADE_TRIBUTAVEL")]
        public decimal? FatorUnidadeTributavel
        {
            get => _FatorUnidadeTributavel;
            set => SetProperty(ref _FatorUnidadeTributavel, value);
        }

        [Column("ID_UNIDADE_TRIBUTAVEL")]
        public short? IdUnidadeTributavel
        {
            get => _IdUnidadeTributavel;
            set => SetProperty(ref _IdUnidadeTributavel, value);
        }

        [Column("COD_BENEFICIO_FISCAL")]
        public string CodBeneficioFiscal
        {
            get => _CodBeneficioFiscal;
            set => SetProperty(ref _CodBeneficioFiscal, value);
        }

        /// <summary>
        /// A long, wider than the short IdImposto, so an id above 32767 fits here but could not be
        /// held in IdImposto.
        /// </summary>
        [Column("ID_IMPOSTO_REGRA")]
        public long IdImpostoRegra
        {
            get => _IdImpostoRegra;
            set => SetProperty(ref _IdImpostoRegra, value);
        }

        [Column("COD_CLASS_TRIB")]
        public string CodClassTrib
        {
            get => _CodClassTrib;
            set => SetProperty(ref _CodClassTrib, value);
        }

        /// <summary>
        /// The property name PorReducaoAliquota differs from its column PORC_REDUCAO_ALIQUOTA, so
        /// SQL written against the table must use the column name. Unlike the other percentages it
        /// is a non-nullable decimal, so an object that never had it set reports 0, not null.
        /// </summary>
        [Column("PORC_REDUCAO_ALIQUOTA")]
        public decimal PorReducaoAliquota
        {
            get => _PorReducaoAliquota;
            set => SetProperty(ref _PorReducaoAliquota, value);
        }

        /// <summary>
        /// An int? while the other Cod properties are strings, so a code with leading zeros or
        /// letters cannot be kept in this one.
        /// </summary>
        [Column("COD_CREDITO_PRESUMIDO")]
        public int? CodCreditoPresumido
        {
            get => _CodCreditoPresumido;
            set => SetProperty(ref _CodCreditoPresumido, value);
        }
        #endregion
    }
}
