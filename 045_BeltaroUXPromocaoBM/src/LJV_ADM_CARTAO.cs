/*
 * Maps rows of LJV_ADM_CARTAO to an Entity Framework entity keyed by a caller-assigned Int16,
 * holding codes, descriptions, instalment settings, an inactive flag and an optional link id. The
 * entity is the single side of a relationship: its collection lists the
 * PRM_PROMOCAO_FILTRO_TIPO_PGTO rows whose LJV_ADM_CARTAO navigation points back here. The
 * configuration class only fixes the precision of the one nullable decimal.
 */
using System;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using Location = System.Linq.Expressions.Expression;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.UXPromocao.BM {
    [Table("LJV_ADM_CARTAO")]
    public class LJV_ADM_CARTAO
    {

        /// <summary>
        /// The key is Int16, so ids can go no higher than 32767. None means the caller must supply
        /// the value before insert.
        /// </summary>
        [Key]
        [Column("ID_ADM_CARTAO", Order = 0)]
        [Precision(5)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 ID_ADM_CARTAO { get; set; }

        [Column("ID_TARIFA", Order = 1)]
        [Precision(10)]
        [Required]
        public Int32 ID_TARIFA { get; set; }

        [Column("ID_COD_TEF_BANDEIRA", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public string ID_COD_TEF_BANDEIRA { get; set; }

        [Column("LX_COD_TEF_REDE", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public string LX_COD_TEF_REDE { get; set; }

        [Column("COD_ADM_CARTAO", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public string COD_ADM_CARTAO { get; set; }

        [Column("DESC_ADM_CARTAO", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ADM_CARTAO { get; set; }

        /// <summary>
        /// byte limits LX_TIPO_CARTAO to 0 to 255, which fits the declared precision of 3.
        /// </summary>
        [Column("LX_TIPO_CARTAO", Order = 6)]
        [Precision(3)]
        [Required]
        public byte LX_TIPO_CARTAO { get; set; }

        /// <summary>
        /// Both instalment counts are Int16? without Required, so either may be null.
        /// </summary>
        [Column("PARCELAS_JUROS_LOJA", Order = 7)]
        [Precision(5)]
        public Int16? PARCELAS_JUROS_LOJA { get; set; }

        [Column("PARCELAS_JUROS_ADM_CARTAO", Order = 8)]
        [Precision(5)]
        public Int16? PARCELAS_JUROS_ADM_CARTAO { get; set; }

        [Column("TAXA_JUROS_PARCELAMENTO", Order = 9)]
        [Precision(8)]
        [Scale(3)]
        public decimal? TAXA_JUROS_PARCELAMENTO { get; set; }

        [Column("INATIVO", Order = 10)]
        [Required]
        public bool INATIVO { get; set; }

        [Column("ID_CREDENCIADORA_CARTAO", Order = 11)]
        [Precision(10)]
        public int? ID_CREDENCIADORA_CARTAO { get; set; }

        [Column("COD_CNPJ", Order = 12)]
        [Required(AllowEmptyStrings = true)]
        public string COD_CNPJ { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the LJV_ADM_CARTAO navigation on
        /// PRM_PROMOCAO_FILTRO_TIPO_PGTO, so EF maps both ends as one relationship instead of two.
        /// Because the property is virtual, EF can load it lazily when proxies are in use.
        /// </summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_TIPO_PGTO> PRM_PROMOCAO_FILTRO_TIPO_PGTO_LISTA { get; set; }

    }

    public class LJV_ADM_CARTAOConfiguration : EntityTypeConfiguration<LJV_ADM_CARTAO>
    {
        /// <summary>
        /// HasPrecision(8, 3) leaves 5 integer digits, so TAXA_JUROS_PARCELAMENTO holds at most
        /// 99999.999; IsOptional keeps the column nullable.
        /// </summary>
        public LJV_ADM_CARTAOConfiguration()
        {
            this.Property(p => p.TAXA_JUROS_PARCELAMENTO).HasPrecision(8, 3).IsOptional();
        }
    }
}
