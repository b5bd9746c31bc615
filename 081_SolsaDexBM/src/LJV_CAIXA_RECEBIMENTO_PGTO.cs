/*
 * Maps LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO, the payment lines of a receipt. Each row records a
 * payment-type code, an amount and due date, and optional bank, cheque, card and transfer fields.
 * It also holds change given, an exchange rate and an amount in another currency. Each row belongs
 * to one LJV_CAIXA_RECEBIMENTO through a required foreign key that pairs with the receipt's PGTO
 * collection. The configuration class sets precision for the four decimal columns, with the
 * exchange rate given five decimal places.
 */
namespace SolsaDex.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    
    
    [Table("LJV_CAIXA_RECEBIMENTO_PGTO", Schema = "LX_LJV")]
    public class LJV_CAIXA_RECEBIMENTO_PGTO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Assigned by the application, not the database; every new payment row needs its own Guid
        /// before insert.
        /// </summary>
        [Key, Column("ID_CAIXA_RECEBIMENTO_PGTO", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        public System.Guid ID_CAIXA_RECEBIMENTO_PGTO { get; set; }
        /// <summary>
        /// Required link to the owning receipt through the navigation declared at the end of the
        /// class.
        /// </summary>
        [Column("ID_CAIXA_RECEBIMENTO", Order = 2), Required, ForeignKey("LJV_CAIXA_RECEBIMENTO")]
        public System.Guid ID_CAIXA_RECEBIMENTO_FK { get; set; }
        /// <summary>
        /// Required byte, so it ranges from 0 to 255 and saves as 0 if never set.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", Order = 3), Required, Precision(3)]
        public System.Byte LX_ID_TIPO_PGTO { get; set; }
        [Column("ID_ADM_CARTAO", Order = 4), Precision(5)]
        public System.Int16? ID_ADM_CARTAO { get; set; }
        [Column("ID_MOEDA_INDICADOR", Order = 5), Precision(5)]
        public System.Int16? ID_MOEDA_INDICADOR { get; set; }
        /// <summary>
        /// Nullable Guid with no navigation property or ForeignKey attribute, so EF maps it as a
        /// plain column and builds no relationship for it.
        /// </summary>
        [Column("ID_ECF_OPERACAO", Order = 6)]
        public System.Guid? ID_ECF_OPERACAO { get; set; }
        [Column("VALOR", Order = 7), Precision(14), Scale(2)]
        public System.Decimal? VALOR { get; set; }
        /// <summary>
        /// Required non-nullable date, so it must be set explicitly, even for payments where a due
        /// date is the same as the sale date.
        /// </summary>
        [Column("VENCIMENTO", Order = 8), Required, Precision(23), Scale(3)]
        public System.DateTime VENCIMENTO { get; set; }
        [Column("BANCO", Order = 9), MaxLength(5)]
        public string BANCO { get; set; }
        [Column("AGENCIA", Order = 10), MaxLength(4)]
        public string AGENCIA { get; set; }
        [Column("CONTA_CORRENTE", Order = 11), MaxLength(15)]
        public string CONTA_CORRENTE { get; set; }
        [Column("NUMERO_TITULO", Order = 12), MaxLength(15)]
        public string NUMERO_TITULO { get; set; }
        /// <summary>
        /// Holds at most one character.
        /// </summary>
        [Column("CHEQUE_DIGITO", Order = 13), MaxLength(1)]
        public string CHEQUE_DIGITO { get; set; }
        [Column("CHEQUE_CARTAO", Order = 14), MaxLength(35)]
        public string CHEQUE_CARTAO { get; set; }
        [Column("ID_REDE_CONTROLADORA", Order = 15), MaxLength(8)]
        public string ID_REDE_CONTROLADORA { get; set; }
        [Column("ID_BANDEIRA_TEF", Order = 16), MaxLength(8)]
        public string ID_BANDEIRA_TEF { get; set; }
        [Column("NSU_TEF", Order = 17), MaxLength(15)]
        public string NSU_TEF { get; set; }
        [Column("DATA_HORA_TEF", Order = 18), Precision(23), Scale(3)]
        public System.DateTime? DATA_HORA_TEF { get; set; }
        /// <summary>
        /// Required non-nullable Int16, so a payment saved without setting it stores 0 rather than
        /// null.
        /// </summary>
        [Column("PARCELAS_CARTAO", Order = 19), Required, Precision(5)]
        public System.Int16 PARCELAS_CARTAO { get; set; }
        [Column("TROCO", Order = 20), Precision(14), Scale(2)]
        public System.Decimal? TROCO { get; set; }
        /// <summary>
        /// Scale 5 here versus 2 on the amount columns keeps extra decimal places of the rate.
        /// </summary>
        [Column("COTACAO", Order = 21), Precision(14), Scale(5)]
        public System.Decimal? COTACAO { get; set; }
        [Column("VALOR_MOEDA", Order = 22), Precision(14), Scale(2)]
        public System.Decimal? VALOR_MOEDA { get; set; }
    
        public virtual LJV_CAIXA_RECEBIMENTO LJV_CAIXA_RECEBIMENTO { get; set; }
        
    }
    
    public class LJV_CAIXA_RECEBIMENTO_PGTOConfiguration : EntityTypeConfiguration<LJV_CAIXA_RECEBIMENTO_PGTO>
    {
        public LJV_CAIXA_RECEBIMENTO_PGTOConfiguration()
            : base()
        {
			// Fluent settings mirror the attributes; HasPrecision(14, 5) on COTACAO leaves nine
			// integer digits, so 123456789.12345 is the largest rate.
			Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
			Property(p => p.TROCO).HasPrecision(14, 2).IsOptional();
			Property(p => p.COTACAO).HasPrecision(14, 5).IsOptional();
			Property(p => p.VALOR_MOEDA).HasPrecision(14, 2).IsOptional();	
        }
    }
}
