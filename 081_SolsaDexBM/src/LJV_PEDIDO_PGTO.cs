/*
 * Maps one row of dbo.LJV_PEDIDO_PGTO for Entity Framework, each tied to one LJV_PEDIDO through
 * the required ID_PEDIDO. Rows of LJV_PEDIDO_PGTO_RATEIO point back through their required
 * ID_PEDIDO_PGTO. The InverseProperty on the collection pairs that navigation with this one,
 * giving a one-to-many link. Only VALOR gets its precision from LJV_PEDIDO_PGTOConfiguration.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_PEDIDO_PGTO", Schema="dbo")]
    public class LJV_PEDIDO_PGTO
    {
        /// <summary>
        /// The application assigns this key, at most 40 characters; an empty string passes
        /// validation, null does not.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_PGTO", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public string ID_PEDIDO_PGTO { get; set; }

        [Column("ID_PEDIDO", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [ForeignKey("LJV_PEDIDO")]
        [MaxLength(40)]
        public string ID_PEDIDO { get; set; }
        
        /// <summary>
        /// Stored as byte, so only 0 through 255 fit; [Required] cannot catch an unset value, which
        /// is saved as 0.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", Order=2)]
        [Required]
        [Precision(3)]
        public byte LX_ID_TIPO_PGTO { get; set; }
        
        [Column("ID_ADM_CARTAO", Order=3)]
        [Precision(5)]
        public Nullable<short> ID_ADM_CARTAO { get; set; }
        
        [Column("ID_MOEDA_INDICADOR", Order=4)]
        [Precision(5)]
        public Nullable<short> ID_MOEDA_INDICADOR { get; set; }
        
        /// <summary>
        /// PARCELA (int) and PARCELAS_CARTAO (short) are separate required columns, and both
        /// default to 0 when not set.
        /// </summary>
        [Column("PARCELA", Order=5)]
        [Required]
        [Precision(10)]
        public int PARCELA { get; set; }
        
        [Column("VALOR", Order=6)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR { get; set; }
        
        /// <summary>
        /// Required and non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [Column("VENCIMENTO", Order=7)]
        [Required]
        [Precision(23), Scale(3)]
        public System.DateTime VENCIMENTO { get; set; }
        
        /// <summary>
        /// EF validation checks these lengths on SaveChanges: a BANCO of 6 characters, an AGENCIA
        /// of 5 or a UF_LOJA_ORIGEM of 3 fails it.
        /// </summary>
        [Column("BANCO", Order=8)]
        [MaxLength(5)]
        public string BANCO { get; set; }
        
        [Column("AGENCIA", Order=9)]
        [MaxLength(4)]
        public string AGENCIA { get; set; }
        
        [Column("CONTA_CORRENTE", Order=10)]
        [MaxLength(15)]
        public string CONTA_CORRENTE { get; set; }
        
        [Column("NUMERO_TITULO", Order=11)]
        [MaxLength(36)]
        public string NUMERO_TITULO { get; set; }
        
        [Column("ID_REDE_CONTROLADORA", Order=12)]
        [MaxLength(8)]
        public string ID_REDE_CONTROLADORA { get; set; }
        
        [Column("ID_BANDEIRA_TEF", Order=13)]
        [MaxLength(8)]
        public string ID_BANDEIRA_TEF { get; set; }
        
        [Column("NSU_TEF", Order=14)]
        [MaxLength(35)]
        public string NSU_TEF { get; set; }
        
        [Column("DATA_HORA_TEF", Order=15)]
        [Precision(23), Scale(3)]
        public Nullable<System.DateTime> DATA_HORA_TEF { get; set; }
        
        [Column("PARCELAS_CARTAO", Order=16)]
        [Required]
        [Precision(5)]
        public short PARCELAS_CARTAO { get; set; }
        
        [Column("CNPJ_INTERMEDIADOR", Order=17)]
        [MaxLength(19)]
        public string CNPJ_INTERMEDIADOR { get; set; }
        
        /// <summary>
        /// These two byte columns carry no length or precision attribute and accept null.
        /// </summary>
        [Column("LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", Order=18)]
        public Nullable<byte> LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM { get; set; }
        
        [Column("LX_FORMA_PAGAMENTO_ORIGEM", Order=19)]
        public Nullable<byte> LX_FORMA_PAGAMENTO_ORIGEM { get; set; }
        
        [Column("COD_TERMINAL_ORIGEM", Order=20)]
        [MaxLength(6)]
        public string COD_TERMINAL_ORIGEM { get; set; }
        
        [Column("UF_LOJA_ORIGEM", Order=21)]
        [MaxLength(2)]
        public string UF_LOJA_ORIGEM { get; set; }
        
        [Column("CNPJ_LOJA_ORIGEM", Order=22)]
        [MaxLength(20)]
        public string CNPJ_LOJA_ORIGEM { get; set; }

        [Column("COD_LOJA_DESTINO", Order=23)]
        [MaxLength(20)]
        public string COD_LOJA_DESTINO { get; set; }
        
        /// <summary>
        /// Resolved from ID_PEDIDO through the ForeignKey attribute on that property.
        /// </summary>
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
        
        /// <summary>
        /// Not initialized here, so it is null on a new instance until assigned or loaded; EF sets
        /// the foreign key of a rateio added through it when changes are saved.
        /// </summary>
        [InverseProperty("LJV_PEDIDO_PGTO")]
        public virtual ICollection<LJV_PEDIDO_PGTO_RATEIO> LJV_PEDIDO_PGTO_RATEIO_LISTA { get; set; }
    }
}
