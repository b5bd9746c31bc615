/*
 * Maps rows of LX_LJV.LJV_ATENDIMENTO_VENDEDOR to an Entity Framework entity that ties a parent
 * LJV_ATENDIMENTO to a seller id, with optional commission base and value. Attributes set each
 * column, the fluent configuration restates the decimal precision, and the navigations link up to
 * the parent and down to item-level rows.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace SolsaDex.BM
{
    [Table(name: "LJV_ATENDIMENTO_VENDEDOR", Schema = "LX_LJV")]
    public class LJV_ATENDIMENTO_VENDEDOR : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required()][Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database does not generate this key, so code must assign it before the row is saved.
        /// </summary>
        [Key()][Column("ID_ATENDIMENTO_VENDEDOR", Order = 1)][DatabaseGenerated(DatabaseGeneratedOption.None)] [Required()]
        public Guid ID_ATENDIMENTO_VENDEDOR { get; set; }

        /// <summary>
        /// Names the navigation property below, so EF ties this value to LJV_ATENDIMENTO.
        /// </summary>
        [Column("ID_ATENDIMENTO", Order = 2), Required()] [ForeignKey("LJV_ATENDIMENTO")]
        public Guid ID_ATENDIMENTO_FK { get; set; }

        [Column("ID_VENDEDOR", Order = 3), Required()][Precision(10)]
        public int ID_VENDEDOR { get; set; }

        [Column("BASE_COMISSAO", Order = 4)][Precision(14)][Scale(2)]
        public decimal? BASE_COMISSAO { get; set; }

        [Column("VALOR_COMISSAO", Order = 5)][Precision(14)][Scale(2)]
        public decimal? VALOR_COMISSAO { get; set; }


        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }

        [InverseProperty("LJV_ATENDIMENTO_VENDEDOR")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM_VENDEDOR> LJV_ATENDIMENTO_ITEM_VENDEDOR_LISTA { get; set; }
    }


    public class LJV_ATENDIMENTO_VENDEDORConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_VENDEDOR>
    {
        public LJV_ATENDIMENTO_VENDEDORConfiguration()
        {
            // Precision 14 with scale 2 leaves 12 integer digits, so the largest value is
            // 999999999999.99; IsOptional keeps the column nullable, matching decimal?.
            this.Property(p => p.BASE_COMISSAO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_COMISSAO).HasPrecision(14, 2).IsOptional();
        }
    }
}
