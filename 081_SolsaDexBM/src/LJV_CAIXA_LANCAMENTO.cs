/*
 * Maps rows of LX_LJV.LJV_CAIXA_LANCAMENTO to an Entity Framework entity: a typed, timestamped
 * value under one LJV_CAIXA_CTRL row, with an optional ECF operation id, a history text and
 * cancellation flags. Receipt rows attach to it through the LJV_CAIXA_RECEBIMENTO inverse
 * navigation, and the configuration class restates the precision of VALOR.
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
    [Table(name: "LJV_CAIXA_LANCAMENTO", Schema = "LX_LJV")]
    public class LJV_CAIXA_LANCAMENTO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required()][Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database does not generate this key, so code must assign it before saving.
        /// </summary>
        [Key()][Column("ID_CAIXA_LANCAMENTO", Order = 1)][DatabaseGenerated(DatabaseGeneratedOption.None)] [Required()]
        public Guid ID_CAIXA_LANCAMENTO { get; set; }

        [Column("ID_CAIXA_CTRL", Order = 2), Required()] [ForeignKey("LJV_CAIXA_CTRL")]
        public Guid ID_CAIXA_CTRL_FK { get; set; }

        [Column("ID_LANCAMENTO_TIPO", Order = 3), Required()][Precision(5)]
        public short ID_LANCAMENTO_TIPO { get; set; }

        /// <summary>
        /// This is a plain nullable Guid with no navigation or foreign-key attribute, so EF links
        /// it to no other entity.
        /// </summary>
        [Column("ID_ECF_OPERACAO", Order = 4)]
        public Guid? ID_ECF_OPERACAO { get; set; }

        [Column("LX_ID_TIPO_PGTO", Order = 5)][Precision(3)]
        public byte? LX_ID_TIPO_PGTO { get; set; }

        [Column("DATA_HORA_LANCAMENTO", Order = 6)][Precision(23)][Scale(3)]
        public DateTime? DATA_HORA_LANCAMENTO { get; set; }

        [Column("VALOR", Order = 7)][Precision(14)][Scale(2)]
        public decimal? VALOR { get; set; }

        /// <summary>
        /// Under EF's default validation on save, text longer than 200 characters is rejected.
        /// </summary>
        [Column("HISTORICO", Order = 8)][MaxLength(200)]
        public string HISTORICO { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance holds false until set; the cancellation time below is
        /// nullable and is stored separately from this flag.
        /// </summary>
        [Column("CANCELADO", Order = 9), Required()][Precision(1)]
        public bool CANCELADO { get; set; }

        [Column("CANCELADO_ECF", Order = 10), Required()][Precision(1)]
        public bool CANCELADO_ECF { get; set; }

        [Column("DATA_HORA_CANCELAMENTO", Order = 11)][Precision(23)][Scale(3)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }


        public virtual LJV_CAIXA_CTRL LJV_CAIXA_CTRL { get; set; }

        [InverseProperty("LJV_CAIXA_LANCAMENTO")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTO_LISTA { get; set; }
    }


    public class LJV_CAIXA_LANCAMENTOConfiguration : EntityTypeConfiguration<LJV_CAIXA_LANCAMENTO>
    {
        public LJV_CAIXA_LANCAMENTOConfiguration()
        {
            // Uses the same 14,2 rule as the other money columns, up to 999999999999.99, and stays
            // nullable.
            this.Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
        }
    }
}
