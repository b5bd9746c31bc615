/*
 * Maps rows of LX_LJV.LJV_CAIXA_FECHAMENTO to an Entity Framework entity that belongs to one
 * LJV_CAIXA_CTRL row and holds, per payment type and currency indicator, a closing value beside a
 * calculated value. Attributes map the columns, and the configuration class restates the decimal
 * precision.
 */
using System;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace SolsaDex.BM
{
    [Table(name: "LJV_CAIXA_FECHAMENTO", Schema = "LX_LJV")]
    public class LJV_CAIXA_FECHAMENTO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required()][Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database does not generate this key, so code must assign it before saving.
        /// </summary>
        [Key()][Column("ID_CAIXA_FECHAMENTO", Order = 1)][DatabaseGenerated(DatabaseGeneratedOption.None)] [Required()]
        public Guid ID_CAIXA_FECHAMENTO { get; set; }

        /// <summary>
        /// Names the LJV_CAIXA_CTRL navigation, whose InverseProperty on the parent places this row
        /// in its closing list.
        /// </summary>
        [Column("ID_CAIXA_CTRL", Order = 2), Required()] [ForeignKey("LJV_CAIXA_CTRL")]
        public Guid ID_CAIXA_CTRL_FK { get; set; }

        [Column("LX_ID_TIPO_PGTO", Order = 3)][Precision(3)]
        public byte? LX_ID_TIPO_PGTO { get; set; }

        [Column("ID_MOEDA_INDICADOR", Order = 4)][Precision(5)]
        public short? ID_MOEDA_INDICADOR { get; set; }

        [Column("VALOR_FECHAMENTO", Order = 5)][Precision(14)][Scale(2)]
        public decimal? VALOR_FECHAMENTO { get; set; }

        [Column("VALOR_CALCULADO", Order = 6)][Precision(14)][Scale(2)]
        public decimal? VALOR_CALCULADO { get; set; }


        public virtual LJV_CAIXA_CTRL LJV_CAIXA_CTRL { get; set; }
    }


    public class LJV_CAIXA_FECHAMENTOConfiguration : EntityTypeConfiguration<LJV_CAIXA_FECHAMENTO>
    {
        public LJV_CAIXA_FECHAMENTOConfiguration()
        {
            // Both values allow 12 integer digits and 2 decimals, for example 123456789012.34, and
            // stay nullable.
            this.Property(p => p.VALOR_FECHAMENTO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_CALCULADO).HasPrecision(14, 2).IsOptional();
        }
    }
}
