/*
 * Maps rows of dbo.LOJA_VENDEDORES to an Entity Framework 6 entity keyed by the VENDEDOR code,
 * with data annotations for names, lengths and nullability. A fluent configuration class fixes the
 * precision and scale of the two commission columns. Each instance can also reach its sales
 * through a navigation collection paired with a LOJA_VENDEDORES property on LOJA_VENDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_VENDEDORES", Schema = "dbo")]
    public class LOJA_VENDEDORES
    {
        /// <summary>
        /// ID_VENDEDOR is a required, non-nullable integer, so a new object starts with 0 in it
        /// unless the caller assigns another value.
        /// </summary>
        public LOJA_VENDEDORES()
        {
            ID_VENDEDOR=0;
        }
    
        /// <summary>
        /// This is the only key column, of at most four characters; with generation set to None the
        /// caller supplies the code, and an empty string passes validation while null does not.
        /// </summary>
        [Key]
        [Column("VENDEDOR", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(4)]
        public String VENDEDOR { get; set; }

        [Column("CODIGO_FILIAL", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public String CODIGO_FILIAL { get; set; }

        [Column("VENDEDOR_APELIDO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public String VENDEDOR_APELIDO { get; set; }

        [Column("NOME_VENDEDOR", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public String NOME_VENDEDOR { get; set; }

        [Column("OPERA_CAIXA", Order = 4)]
        [Required]
        [Precision(1)]
        public System.Boolean OPERA_CAIXA { get; set; }

        [Column("COMISSAO", Order = 5)]
        [Precision(8)]
        [Scale(5)]
        public System.Nullable<System.Decimal> COMISSAO { get; set; }

        [Column("RG", Order = 6)]
        [MaxLength(19)]
        public String RG { get; set; }

        [Column("ENDERECO", Order = 7)]
        [MaxLength(90)]
        public String ENDERECO { get; set; }

        [Column("COMPLEMENTO", Order = 8)]
        [MaxLength(10)]
        public String COMPLEMENTO { get; set; }

        [Column("CIDADE", Order = 9)]
        [MaxLength(35)]
        public String CIDADE { get; set; }

        [Column("UF", Order = 10)]
        [MaxLength(18)]
        public String UF { get; set; }

        [Column("CEP", Order = 11)]
        [MaxLength(9)]
        public String CEP { get; set; }

        [Column("TELEFONE", Order = 12)]
        [MaxLength(10)]
        public String TELEFONE { get; set; }

        [Column("CPF", Order = 13)]
        [MaxLength(19)]
        public String CPF { get; set; }

        /// <summary>
        /// GERENTE holds at most one character; unlike the Boolean flags it is an optional string
        /// and may be null.
        /// </summary>
        [Column("GERENTE", Order = 14)]
        [MaxLength(1)]
        public String GERENTE { get; set; }

        [Column("SENHA", Order = 15)]
        [MaxLength(128)]
        public String SENHA { get; set; }

        [Column("DATA_ATIVACAO", Order = 16)]
        [Precision(23)]
        [Scale(3)]
        public System.Nullable<System.DateTime> DATA_ATIVACAO { get; set; }

        [Column("DATA_DESATIVACAO", Order = 17)]
        [Precision(23)]
        [Scale(3)]
        public System.Nullable<System.DateTime> DATA_DESATIVACAO { get; set; }

        [Column("DESC_CARGO", Order = 18)]
        [MaxLength(20)]
        public String DESC_CARGO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 19)]
        [Precision(23)]
        [Scale(3)]
        public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("ACESSO_GERENCIAL", Order = 20)]
        [Required]
        [Precision(1)]
        public System.Boolean ACESSO_GERENCIAL { get; set; }

        [Column("CHECKSUM", Order = 21)]
        [MaxLength(128)]
        public String CHECKSUM { get; set; }

        [Column("COMISSAO_CLIENTE_AUSENTE", Order = 22)]
        [Precision(8)]
        [Scale(5)]
        public System.Nullable<System.Decimal> COMISSAO_CLIENTE_AUSENTE { get; set; }

        [Column("ID_PERFIL", Order = 23)]
        [Precision(10)]
        public System.Nullable<System.Int32> ID_PERFIL { get; set; }

        /// <summary>
        /// This is a required non-nullable integer, so an unset status is saved as 0.
        /// </summary>
        [Column("LX_STATUS_VENDEDOR", Order = 24)]
        [Required]
        [Precision(10)]
        public System.Int32 LX_STATUS_VENDEDOR { get; set; }

        [Column("EMAIL", Order = 25)]
        [MaxLength(250)]
        public String EMAIL { get; set; }

        [Column("ID_VENDEDOR", Order = 26)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_VENDEDOR { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the LOJA_VENDEDORES navigation on LOJA_VENDA,
        /// so EF treats both as one relationship, and making it virtual lets EF6 proxies load it
        /// lazily. The property is not initialised here, so it is null on a newly built object
        /// until it is assigned or loaded.
        /// </summary>
        [InverseProperty("LOJA_VENDEDORES")]
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA_LISTA { get; set; }
    }
    
    public class LOJA_VENDEDORESConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LOJA_VENDEDORES>
    {
        public LOJA_VENDEDORESConfiguration()
        {
            // The commission columns use precision 8 and scale 5, so 12.5 is stored as 12.50000
            // and the largest allowed value is 999.99999; IsOptional keeps both columns nullable.
            this.Property(p => p.COMISSAO).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.COMISSAO_CLIENTE_AUSENTE).HasPrecision(8, 5).IsOptional();
        }
    }

}
