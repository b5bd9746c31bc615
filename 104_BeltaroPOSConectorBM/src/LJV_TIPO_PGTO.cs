/*
 * Maps table LJV_TIPO_PGTO, a lookup keyed by a byte the caller assigns, with flags, optional
 * value and installment ranges, and day counts. LJV_PEDIDO_PGTO rows point here through their
 * LX_ID_TIPO_PGTO column, and LJV_PEDIDO_PGTO_LISTA exposes them from this side. The configuration
 * class uses the fluent API to set decimal precision and optionality for three columns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;
    
namespace Beltaro.POSConector.BM
{
    [Table("LJV_TIPO_PGTO")]
    public class LJV_TIPO_PGTO
    {
        /// <summary>
        /// A byte key allows 256 distinct values (0 to 255), and LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO
        /// uses the same type so EF can match the two.
        /// </summary>
        [Key]
        [Column("LX_ID_TIPO_PGTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(3)]
        public byte LX_ID_TIPO_PGTO { get; set; }

        [Column("SIGLA_TIPO_PGTO", Order = 1)]
        [Required(AllowEmptyStrings=true)]
        public string SIGLA_TIPO_PGTO { get; set; }

        [Column("DESC_TIPO_PGTO", Order = 2)]
        public string DESC_TIPO_PGTO { get; set; }

        [Column("TIPO_A_VISTA", Order = 3)]
        [Required]
        public bool TIPO_A_VISTA { get; set; }

        [Column("POSSUI_TEF", Order = 4)]
        [Required]
        public bool POSSUI_TEF { get; set; }

        [Column("PERMITE_DEVOLUCAO", Order = 5)]
        [Required]
        public bool PERMITE_DEVOLUCAO { get; set; }

        [Column("VALOR_MINIMO", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_MINIMO { get; set; }

        [Column("VALOR_MAXIMO", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_MAXIMO { get; set; }

        [Column("PARCELAS_MINIMO", Order = 8)]
        [Precision(5)] 
        public Nullable<Int16> PARCELAS_MINIMO { get; set; }

        [Column("PARCELAS_SUGESTAO", Order = 9)]
        [Precision(5)] 
        public Nullable<Int16> PARCELAS_SUGESTAO { get; set; }

        [Column("PARCELAS_MAXIMO", Order = 10)]
        [Precision(5)] 
        public Nullable<Int16> PARCELAS_MAXIMO { get; set; }

        [Column("DIAS_VENCIMENTO", Order = 11)]
        [Precision(10)] 
        public Nullable<int> DIAS_VENCIMENTO { get; set; }

        [Column("DIAS_ENTRE_PARCELAS", Order = 12)]
        [Precision(10)] 
        public Nullable<int> DIAS_ENTRE_PARCELAS { get; set; }

        [Column("TOLERANCIA_VENCIMENTO", Order = 13)]
        [Precision(10)] 
        public Nullable<int> TOLERANCIA_VENCIMENTO { get; set; }

        [Column("TOLERANCIA_PORCENTAGEM", Order = 14)]
        [Precision(13)]
        [Scale(10)]
        public Nullable<decimal> TOLERANCIA_PORCENTAGEM { get; set; }

        [Column("INATIVO", Order = 15)]
        [Required]
        public bool INATIVO { get; set; }
        /// <summary>
        /// InverseProperty pairs this collection with the LJV_TIPO_PGTO navigation on
        /// LJV_PEDIDO_PGTO, so both sides describe a single relationship.
        /// </summary>
        [InverseProperty("LJV_TIPO_PGTO")]
        public virtual ICollection<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO_LISTA { get; set; }
    }

    public class LJV_TIPO_PGTOConfiguration : EntityTypeConfiguration<LJV_TIPO_PGTO>
    {
        public LJV_TIPO_PGTOConfiguration()
        {
            // HasPrecision(14, 2) allows 12 digits before the decimal point and 2 after, so the
            // largest amount is 999999999999.99. IsOptional keeps the column nullable to match the
            // Nullable<decimal> property.
            this.Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_MAXIMO).HasPrecision(14, 2).IsOptional();
            // Precision 13 with scale 10 leaves 3 integer digits, so values run up to
            // 999.9999999999, and a value such as 0.05 is stored with ten decimal places.
            this.Property(p => p.TOLERANCIA_PORCENTAGEM).HasPrecision(13, 10).IsOptional();
        }
    }
}
