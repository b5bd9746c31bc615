/*
 * Maps rows of table LJV_PEDIDO_PGTO to an Entity Framework 6 entity through data annotations. The
 * string primary key is supplied by the application, and there are four foreign keys, each paired
 * with a virtual navigation property at the bottom of the class. ID_PEDIDO and LX_ID_TIPO_PGTO are
 * non-nullable, so every row must point at an existing LJV_PEDIDO and LJV_TIPO_PGTO. The two
 * Int16? keys make the LJV_ADM_CARTAO and LJV_MOEDA_INDICADOR links optional. LJV_TIPO_PGTO
 * declares the matching collection through InverseProperty, and the configuration class adds no
 * fluent rules, so the attributes alone shape the mapping.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;
using Beltaro.POSConector.DA;
    
namespace Beltaro.POSConector.BM
{
    [Table("LJV_PEDIDO_PGTO")]
    public class LJV_PEDIDO_PGTO
    {
        /// <summary>
        /// DatabaseGeneratedOption.None makes EF send this key on insert instead of reading one
        /// back, so the caller must assign a unique ID before SaveChanges. Required with
        /// AllowEmptyStrings lets validation pass an empty string but rejects null.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_PGTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        public string ID_PEDIDO_PGTO { get; set; }

        /// <summary>
        /// ForeignKey names the LJV_PEDIDO navigation property below, so EF uses this column for
        /// that relationship rather than adding a column of its own.
        /// </summary>
        [Column("ID_PEDIDO", Order = 1)]
        [Required(AllowEmptyStrings=true)]
        [ForeignKey("LJV_PEDIDO")]
        public string ID_PEDIDO { get; set; }

        /// <summary>
        /// The byte type matches the byte key of LJV_TIPO_PGTO; a different type would stop EF from
        /// pairing this column with that principal key.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", Order = 2)]
        [Required]
        [ForeignKey("LJV_TIPO_PGTO")]
        [Precision(3)]
        public byte LX_ID_TIPO_PGTO { get; set; }

        /// <summary>
        /// Nullable, so this relationship is optional: a null value stores no LJV_ADM_CARTAO link,
        /// and the matching navigation stays null.
        /// </summary>
        [Column("ID_ADM_CARTAO", Order = 3)]
        [ForeignKey("LJV_ADM_CARTAO")]
        [Precision(5)] 
        public Nullable<Int16> ID_ADM_CARTAO { get; set; }

        [Column("ID_MOEDA_INDICADOR", Order = 4)]
        [ForeignKey("LJV_MOEDA_INDICADOR")]
        [Precision(5)] 
        public Nullable<Int16> ID_MOEDA_INDICADOR { get; set; }

        [Column("PARCELA", Order = 5)]
        [Required]
        [Precision(10)]
        public int PARCELA { get; set; }

        /// <summary>
        /// Non-nullable decimal, so a row never saves without an amount, and one left unset is
        /// stored as 0.
        /// </summary>
        [Column("VALOR", Order = 6)]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR { get; set; }

        /// <summary>
        /// Non-nullable, so a due date left unset is written as DateTime.MinValue rather than null.
        /// </summary>
        [Column("VENCIMENTO", Order = 7)]
        [Required]
        public DateTime VENCIMENTO { get; set; }

        [Column("BANCO", Order = 8)]
        public string BANCO { get; set; }

        [Column("AGENCIA", Order = 9)]
        public string AGENCIA { get; set; }

        [Column("CONTA_CORRENTE", Order = 10)]
        public string CONTA_CORRENTE { get; set; }

        [Column("NUMERO_TITULO", Order = 11)]
        public string NUMERO_TITULO { get; set; }

        [Column("ID_REDE_CONTROLADORA", Order = 12)]
        public string ID_REDE_CONTROLADORA { get; set; }

        [Column("ID_BANDEIRA_TEF", Order = 13)]
        public string ID_BANDEIRA_TEF { get; set; }

        [Column("NSU_TEF", Order = 14)]
        public string NSU_TEF { get; set; }

        [Column("DATA_HORA_TEF", Order = 15)]
        public Nullable<DateTime> DATA_HORA_TEF { get; set; }

        [Column("PARCELAS_CARTAO", Order = 16)]
        [Required]
        [Precision(5)]
        public Int16 PARCELAS_CARTAO { get; set; }

        [Column("ID_PEDIDO_DIGITAL", Order = 17)]
        public string ID_PEDIDO_DIGITAL { get; set; }

        [Column("ID_CONDICAO_PAGAMENTO", Order = 18)] 
        [Precision(10)]
        public Nullable<int> ID_CONDICAO_PAGAMENTO { get; set; }

        [Column("LX_PAY_HUB", Order = 19)]
        [Required]
        [Precision(5)]
        public Int16 LX_PAY_HUB { get; set; }

        [Column("WALLET_CNPJ", Order = 20)]
        public string WALLET_CNPJ { get; set; }

        [Column("WALLET_TRADING_NAME", Order = 21)]
        public string WALLET_TRADING_NAME { get; set; }

        [Column("WALLET_PAYMENT_METHOD", Order = 22)]
        public string WALLET_PAYMENT_METHOD { get; set; }

        [Column("ID_TRANSACAO", Order = 23)]
        public string ID_TRANSACAO { get; set; }

        [Column("BIN_CARTAO", Order = 24)]
        public string BIN_CARTAO { get; set; }

        [Column("ULTIMOS_QUATRO_DIGITOS_CARTAO", Order = 25)]
        public string ULTIMOS_QUATRO_DIGITOS_CARTAO { get; set; }

        [Column("VALIDADE_CARTAO", Order = 26)]
        public string VALIDADE_CARTAO { get; set; }

        [Column("NOME_CLIENTE_CARTAO", Order = 27)]
        public string NOME_CLIENTE_CARTAO { get; set; }

        [Column("ID_PAGAMENTO_MFE", Order = 28)]
        [Precision(19)]
        public Nullable<int> ID_PAGAMENTO_MFE { get; set; }

        [Column("ID_FILA_MFE", Order = 29)]
        [Precision(19)]
        public Nullable<int> ID_FILA_MFE { get; set; }
         
        [Column("ID_REFERENCIA_MFE", Order = 30)]
        [Precision(19)]
        public Nullable<int> ID_REFERENCIA_MFE { get; set; }

        [Column("RETORNO_MFE", Order = 31)]
        public string RETORNO_MFE { get; set; }

        [Column("LX_INDICA_CARTAO_CONCILIADO_MFE", Order = 32)]
        [Precision(19)]
        public Nullable<int> LX_INDICA_CARTAO_CONCILIADO_MFE { get; set; }

        /// <summary>
        /// TROCO has no Required attribute, but its decimal type still makes the column
        /// non-nullable, so an unset value is stored as 0.
        /// </summary>
        [Column("TROCO", Order = 33)]
        [Precision(14)]
        [Scale(2)]
        public decimal TROCO { get; set; }

        [Column("DATA_PAGAMENTO", Order = 34)]
        public DateTime? DATA_PAGAMENTO { get; set; }

        /// <summary>
        /// TypeName varchar maps to a non-Unicode column, and EF validation checks MaxLength on
        /// SaveChanges, so a seven-character value here fails before reaching the database. The
        /// three columns below follow the same rule with limits of 20, 10 and 6.
        /// </summary>
        [Column("COD_LOJA_DESTINO", TypeName = "varchar", Order = 35)]
        [MaxLength(6)]
        public string COD_LOJA_DESTINO { get; set; }

        [Column("CNPJ_LOJA_ORIGEM", TypeName = "varchar", Order = 36)]
        [MaxLength(20)]
        public string CNPJ_LOJA_ORIGEM { get; set; }

        [Column("UF_LOJA_ORIGEM", TypeName = "varchar", Order = 37)]
        [MaxLength(10)]
        public string UF_LOJA_ORIGEM { get; set; }

        [Column("COD_TERMINAL_ORIGEM", TypeName = "varchar", Order = 38)]
        [MaxLength(6)]
        public string COD_TERMINAL_ORIGEM { get; set; }

        /// <summary>
        /// Virtual navigation properties let EF substitute proxies that load the related row on
        /// first access when lazy loading is on. Each one is tied to the column whose ForeignKey
        /// attribute names it.
        /// </summary>
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }

        public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }

        public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }

        public virtual LJV_MOEDA_INDICADOR LJV_MOEDA_INDICADOR { get; set; }
    }

    public class LJV_PEDIDO_PGTOConfiguration : EntityTypeConfiguration<LJV_PEDIDO_PGTO>
    {
        public LJV_PEDIDO_PGTOConfiguration()
        {
        }
    }
}
