/*
 * Maps a payment-type filter row of a promotion to PRM_PROMOCAO_FILTRO_TIPO_PGTO. Each row links
 * one promotion to a required payment type and, optionally, a card administrator, and can carry
 * minimum and maximum bounds for percentage and instalment count plus a card BIN string. The
 * configuration class restates the decimal precision of both percentage columns through the fluent
 * API.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_FILTRO_TIPO_PGTO")]
    public class PRM_PROMOCAO_FILTRO_TIPO_PGTO
    {
        [Key]
        [Column("ID_PROMOCAO_TIPO_PGTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public Int32 ID_PROMOCAO_TIPO_PGTO { get; set; }

        [Column("ID_PROMOCAO", Order = 1)]
        [Precision(19)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        public Int32 ID_PROMOCAO { get; set; }

        /// <summary>
        /// A required byte foreign key: every row names a payment type, and Entity Framework needs
        /// the principal key it refers to to have the same type.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", Order = 2)]
        [Precision(3)]
        [Required]
        [ForeignKey("LJV_TIPO_PGTO")]
        public Byte LX_ID_TIPO_PGTO { get; set; }

        [Column("ID_ADM_CARTAO", Order = 3)]
        [Precision(5)]
        [ForeignKey("LJV_ADM_CARTAO")]
        public Int16? ID_ADM_CARTAO { get; set; }

        [Column("PORCENTAGEM_MINIMA", Order = 4)]
        [Precision(13)]
        [Scale(10)]
        public Decimal? PORCENTAGEM_MINIMA { get; set; }

        [Column("PORCENTAGEM_MAXIMA", Order = 5)]
        [Precision(13)]
        [Scale(10)]
        public Decimal? PORCENTAGEM_MAXIMA { get; set; }

        /// <summary>
        /// With no Required attribute, the string column is nullable, so a row may leave BIN_CARTAO
        /// unset.
        /// </summary>
        [Column("BIN_CARTAO", Order = 6)]
        public String BIN_CARTAO { get; set; }

        [Column("PARCELAS_MINIMA", Order = 7)]
        [Precision(5)]
        public Int16? PARCELAS_MINIMA { get; set; }

        [Column("PARCELAS_MAXIMA", Order = 8)]
        [Precision(5)]
        public Int16? PARCELAS_MAXIMA { get; set; }



       public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
       public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }
       public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
    }

    public class PRM_PROMOCAO_FILTRO_TIPO_PGTOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_TIPO_PGTO>
    {
        public PRM_PROMOCAO_FILTRO_TIPO_PGTOConfiguration() : base()
        {
            // Fluent settings take precedence over attribute configuration in Entity Framework.
            // Precision 13 with scale 10 leaves three integer digits, so 12.5 is stored as
            // 12.5000000000, and any value of 1000 or more does not fit.
            this.Property(p => p.PORCENTAGEM_MINIMA).HasPrecision(13, 10).IsOptional();
            this.Property(p => p.PORCENTAGEM_MAXIMA).HasPrecision(13, 10).IsOptional();
        }
    }
}
