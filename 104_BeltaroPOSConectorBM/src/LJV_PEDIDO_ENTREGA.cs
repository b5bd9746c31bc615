/*
 * Maps the LJV_PEDIDO_ENTREGA table to an Entity Framework 6 entity owned by one LJV_PEDIDO
 * through ID_PEDIDO. Annotations give the columns, the length limits and the string key, and a
 * fluent configuration sets the four decimal columns. The constructor pre-fills two nullable
 * address ids with 0. When EF materializes a row, it runs the constructor first and then
 * overwrites those ids with the stored values, which may be NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("LJV_PEDIDO_ENTREGA")]
    public class LJV_PEDIDO_ENTREGA
    {
        /// <summary>
        /// Because these start at 0 rather than null, a new instance saved without setting them
        /// stores 0 in both columns, not NULL.
        /// </summary>
        public LJV_PEDIDO_ENTREGA()
        {
            this.ID_ENDERECO_ENTREGA = 0;
            this.ID_ENDERECO_COBRANCA = 0;
        }

        /// <summary>
        /// The string key is assigned by the caller, not by the database. Validation rejects null
        /// but allows an empty string.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_ENTREGA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        public String ID_PEDIDO_ENTREGA { get; set; }

        [Column("ID_PEDIDO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("LJV_PEDIDO")]
        public String ID_PEDIDO { get; set; }

        [Column("ID_ENDERECO_ENTREGA", Order = 2)]
        [Precision(19)]
        public Nullable<Int32> ID_ENDERECO_ENTREGA { get; set; }

        [Column("ID_ENDERECO_COBRANCA", Order = 3)]
        [Precision(19)]
        public Nullable<Int32> ID_ENDERECO_COBRANCA { get; set; }

        /// <summary>
        /// PERIODO_ENTREGA must be non-null to pass validation but may be empty. MaxLength(60)
        /// limits both the column size and the validated length.
        /// </summary>
        [Column("PERIODO_ENTREGA", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public String PERIODO_ENTREGA { get; set; }

        [Column("VALOR_FRETE", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> VALOR_FRETE { get; set; }

        [Column("DESCONTO_FRETE", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> DESCONTO_FRETE { get; set; }

        [Column("VALOR_SEGURO", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> VALOR_SEGURO { get; set; }

        [Column("PESO", Order = 8)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> PESO { get; set; }

        [Column("MENSAGEM_CARTAO", Order = 9)]
        [MaxLength(250)]
        public String MENSAGEM_CARTAO { get; set; }

        [Column("OBS_ENTREGA", Order = 10)]
        [MaxLength(250)]
        public String OBS_ENTREGA { get; set; }

        [Column("ID_LOCATION", Order = 11)]
        [MaxLength(50)]
        public String ID_LOCATION { get; set; }

        [Column("VOLUME", Order = 12)]
        public Nullable<Int32> VOLUME { get; set; }

        [Column("ID_FULFILLMENT", Order = 13)]
        [MaxLength(20)]
        public String ID_FULFILLMENT { get; set; }

        [Column("LX_TIPO_ENTREGA", Order = 14)]
        public Nullable<Int32> LX_TIPO_ENTREGA { get; set; }

        /// <summary>
        /// The 4000-character limits on OPCAO_ENTREGA, DADOS_CONSULTA and DADOS_RESERVA bound these
        /// text columns. With validation on save enabled, a longer string fails EF validation
        /// before any insert.
        /// </summary>
        [Column("OPCAO_ENTREGA", Order = 15)]
        [MaxLength(4000)]
        public String OPCAO_ENTREGA { get; set; }

        /// <summary>
        /// As a Byte, ID_SEQ_ENTREGA is limited to 0 to 255. Being a non-nullable value type, it
        /// saves as 0 when left unset.
        /// </summary>
        [Column("ID_SEQ_ENTREGA", Order = 16)]
        [Required]
        public Byte ID_SEQ_ENTREGA { get; set; }

        [Column("COD_PEDIDO_EXTERNO", Order = 17)]
        [MaxLength(20)]
        public String COD_PEDIDO_EXTERNO { get; set; }

        [Column("DADOS_CONSULTA", Order = 18)]
        [MaxLength(4000)]
        public String DADOS_CONSULTA { get; set; }

        [Column("DADOS_RESERVA", Order = 19)]
        [MaxLength(4000)]
        public String DADOS_RESERVA { get; set; }

        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
    }

    public class LJV_PEDIDO_ENTREGAConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ENTREGA>
    {
        /// <summary>
        /// Each decimal is mapped with 14 total digits and 2 after the point, so VALOR_FRETE can
        /// reach 999999999999.99. IsOptional keeps each of them nullable.
        /// </summary>
        public LJV_PEDIDO_ENTREGAConfiguration()
        {
            Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_FRETE).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_SEGURO).HasPrecision(14, 2).IsOptional();
            Property(p => p.PESO).HasPrecision(14, 2).IsOptional();
        }
    }
}
