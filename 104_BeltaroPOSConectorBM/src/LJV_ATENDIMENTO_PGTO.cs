/*
 * Maps rows of the LJV_ATENDIMENTO_PGTO table to an Entity Framework 6 entity, with data
 * annotations that set keys, column names, lengths and relationships. Each row belongs to one
 * LJV_ATENDIMENTO through ID_ATENDIMENTO. It may also point at another row of this same table
 * through ID_ATENDIMENTO_PGTO_DESTINO. The configuration class restates the decimal precisions
 * through the fluent API, which EF applies over the attributes.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ATENDIMENTO_PGTO")]
    public class LJV_ATENDIMENTO_PGTO :IBeltaro
    {
        /// <summary>
        /// The key is assigned by the application: DatabaseGeneratedOption.None stops EF from
        /// expecting a database-generated value, so a new row needs ID_ATENDIMENTO_PGTO set before
        /// SaveChanges. AllowEmptyStrings lets validation accept an empty string but still rejects
        /// null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ID_ATENDIMENTO_PGTO", Order = 0)]
        [Required(AllowEmptyStrings = true)]
        public string ID_ATENDIMENTO_PGTO { get; set; }

        
        /// <summary>
        /// Foreign key for the LJV_ATENDIMENTO navigation at the end of the class. Because it is
        /// required, the relationship is mandatory and a row cannot be saved with null here.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [Column("ID_ATENDIMENTO", Order = 1)]
        [ForeignKey("LJV_ATENDIMENTO")]
        public string ID_ATENDIMENTO { get; set; }

        
        /// <summary>
        /// Required on an int never fails validation, since the value cannot be null; an unset
        /// field is saved as 0.
        /// </summary>
        [Column("ID_BELTARO", Order = 2)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        
        [Column("ID_CONDICAO_PAGAMENTO", Order = 3)]
        [Precision(10)]
        public Nullable<int> ID_CONDICAO_PAGAMENTO { get; set; }

        
        [Column("LX_ID_TIPO_PGTO", Order = 4)]
        [Required]
        [Precision(3)]
        public byte LX_ID_TIPO_PGTO { get; set; }

        
        [Column("ID_ADM_CARTAO", Order = 5)]
        [Precision(5)]
        public Nullable<short> ID_ADM_CARTAO { get; set; }

        
        [Column("LX_COD_TEF_REDE", Order = 6)]
        public string LX_COD_TEF_REDE { get; set; }

        
        [Column("ID_MOEDA_INDICADOR", Order = 7)]
        [Precision(5)]
        public Nullable<short> ID_MOEDA_INDICADOR { get; set; }

        
        [Column("ID_ECF_OPERACAO", Order = 8)]
        public string ID_ECF_OPERACAO { get; set; }

        
        /// <summary>
        /// Self-reference: holds the key of another LJV_ATENDIMENTO_PGTO row, which loads through
        /// LJV_ATENDIMENTO_PGTO1. Null leaves the row without that link.
        /// </summary>
        [Column("ID_ATENDIMENTO_PGTO_DESTINO", Order = 9)]
        [ForeignKey("LJV_ATENDIMENTO_PGTO1")]
        public string ID_ATENDIMENTO_PGTO_DESTINO { get; set; }

        
        [Column("PARCELA", Order = 10)]
        [Required]
        [Precision(10)]
        public int PARCELA { get; set; }

        
        /// <summary>
        /// decimal(14,2) allows 12 digits before the point and 2 after, so the largest value is
        /// 999999999999.99. The configuration class sets the same precision.
        /// </summary>
        [Column("VALOR", Order = 11)]
        [Precision(14), Scale(2)]
        public Nullable<decimal> VALOR { get; set; }

        
        /// <summary>
        /// Non-nullable, so a row built without this value is saved with DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Column("VENCIMENTO", Order = 12)]
        [Required]
        public System.DateTime VENCIMENTO { get; set; }

        
        [Column("BANCO", Order = 13)]
        public string BANCO { get; set; }

        
        [Column("AGENCIA", Order = 14)]
        public string AGENCIA { get; set; }

        
        [Column("CONTA_CORRENTE", Order = 15)]
        public string CONTA_CORRENTE { get; set; }

        
        [Column("NUMERO_TITULO", Order = 16)]
        public string NUMERO_TITULO { get; set; }

        
        [Column("CHEQUE_DIGITO", Order = 17)]
        public string CHEQUE_DIGITO { get; set; }

        
        [Column("CHEQUE_CARTAO", Order = 18)]
        public string CHEQUE_CARTAO { get; set; }

        
        [Column("ID_REDE_CONTROLADORA", Order = 19)]
        public string ID_REDE_CONTROLADORA { get; set; }

        
        [Column("ID_BANDEIRA_TEF", Order = 20)]
        public string ID_BANDEIRA_TEF { get; set; }

        
        [Column("NSU_TEF", Order = 21)]
        public string NSU_TEF { get; set; }

        
        [Column("DATA_HORA_TEF", Order = 22)]
        public Nullable<System.DateTime> DATA_HORA_TEF { get; set; }

        
        [Column("PARCELAS_CARTAO", Order = 23)]
        [Required]
        [Precision(5)]
        public short PARCELAS_CARTAO { get; set; }

        
        [Column("TROCO", Order = 24)]
        [Precision(14), Scale(2)]
        public Nullable<decimal> TROCO { get; set; }

        
        /// <summary>
        /// Uses five decimal places instead of two. decimal(14,5) leaves 9 integer digits, so
        /// 123456789.12345 fits but a tenth integer digit does not.
        /// </summary>
        [Column("COTACAO", Order = 25)]
        [Precision(14), Scale(5)]
        public Nullable<decimal> COTACAO { get; set; }

        
        [Column("VALOR_MOEDA", Order = 26)]
        [Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_MOEDA { get; set; }

        
        [Column("LX_HASH", Order = 27)]
        public string LX_HASH { get; set; }

        
        [Column("DATA_PAGAMENTO", Order = 28)]
        public Nullable<System.DateTime> DATA_PAGAMENTO { get; set; }

        
        /// <summary>
        /// Stored as non-Unicode varchar(6). Unlike the strings without MaxLength, a longer value
        /// fails EF validation on SaveChanges.
        /// </summary>
        [Column("COD_LOJA_DESTINO", Order = 29, TypeName = "varchar")]
        [MaxLength(6)]
        public string COD_LOJA_DESTINO { get; set; }

        
        [Column("CNPJ_LOJA_ORIGEM", Order = 30, TypeName = "varchar")]
        [MaxLength(20)]
        public string CNPJ_LOJA_ORIGEM { get; set; }

        
        [Column("UF_LOJA_ORIGEM", Order = 31, TypeName = "varchar")]
        [MaxLength(10)]
        public string UF_LOJA_ORIGEM { get; set; }

        
        [Column("CODIGO_TERMINAL_ORIGEM", Order = 32, TypeName = "varchar")]
        [MaxLength(6)]
        public string CODIGO_TERMINAL_ORIGEM { get; set; }
    
        /// <summary>
        /// Virtual navigations let EF create lazy-loading proxies when proxies are enabled.
        /// LJV_ATENDIMENTO resolves through ID_ATENDIMENTO, and LJV_ATENDIMENTO_PGTO1 through
        /// ID_ATENDIMENTO_PGTO_DESTINO.
        /// </summary>
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }
        public virtual LJV_ATENDIMENTO_PGTO LJV_ATENDIMENTO_PGTO1 { get; set; }
        /// <summary>
        /// A collection of rows of this same entity type. Unlike LJV_ATENDIMENTO_PGTO1, no foreign
        /// key attribute names its key column.
        /// </summary>
        public virtual ICollection<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA { get; set; }
    }

    // ----------------------------------------------------------------------------------- 
    // 
    // 	Use as classes abaixo para implementar configurações do EntityFramework ou DataAnnotations nas classes geradas, nunca altere a classe gerada diretamente. 
    // 
    // ----------------------------------------------------------------------------------- 

    public class LJV_ATENDIMENTO_PGTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ATENDIMENTO_PGTO>
    {
        /// <summary>
        /// Fluent settings here override the matching attributes. HasPrecision fixes the same
        /// precision and scale as the attributes, and each IsOptional keeps its column nullable to
        /// match the Nullable&lt;decimal&gt; property.
        /// </summary>
        public LJV_ATENDIMENTO_PGTOConfiguration()
        {
            Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
            Property(p => p.TROCO).HasPrecision(14, 2).IsOptional();
            Property(p => p.COTACAO).HasPrecision(14, 5).IsOptional();
            Property(p => p.VALOR_MOEDA).HasPrecision(14, 2).IsOptional();
        }
    }
}
