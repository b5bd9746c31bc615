using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// Tabela de Clientes e Fornecedores 
    /// </summary>
    [Table("CADASTRO_CLI_FOR", Schema = "dbo")]
    public class CADASTRO_CLI_FOR
    {
        /// <summary>
        /// Razão Social do cliente. Natureza: Informado. Origem: Interna - Informada pelo Usuário.
        /// </summary>
        [Key]
        [Column(@"NOME_CLIFOR", TypeName = @"varchar", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public String NOME_CLIFOR { get; set; }

        /// <summary>
        /// Chave primária para a tabela clientes. Natureza: Informado. Origem: Interna - Gerado Automaticamente.
        /// </summary>
        [Column(@"CLIFOR", TypeName = @"char", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public String CLIFOR { get; set; }

        /// <summary>
        /// Possui os números do CNPJ / CPF do cliente. Natureza: Informado. Origem: Padrão.
        /// </summary>
        [Column(@"CGC_CPF", TypeName = @"varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public String CGC_CPF { get; set; }

        /// <summary>
        /// Campo utilizado na geração do registro tipo 11 do arquivo magnético (NTN A e B).
        /// </summary>
        [Column(@"RAZAO_SOCIAL", TypeName = @"varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(90)]
        public String RAZAO_SOCIAL { get; set; }

        /// <summary>
        /// Possui os números do RG / IE do cliente. Natureza: Informado. Origem: Padrão.
        /// </summary>
        [Column(@"RG_IE", TypeName = @"varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public String RG_IE { get; set; }

        /// <summary>
        /// Código do cliente no varejo. Natureza: Informado. Origem: Interna - Informada pelo Usuário. Em FLEX Parametrizações Nível Loja Órgãos.
        /// </summary>
        [Column(@"COD_CLIFOR", TypeName = @"char", Order = 5)]
        [MaxLength(6)]
        public String COD_CLIFOR { get; set; }

        /// <summary>
        /// Endereço de e-mail do cliente. Natureza: Informado. Origem: Padrão.
        /// </summary>
        [Column(@"EMAIL", TypeName = @"varchar", Order = 6)]
        [MaxLength(100)]
        public String EMAIL { get; set; }

        /// <summary>
        /// Sigla do Estado. Natureza: Informado. Origem: Padrão.
        /// </summary>
        [Column(@"UF", TypeName = @"char", Order = 7)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public String UF { get; set; }
    }

    /// <summary>
    /// Tabela de Clientes e Fornecedores 
    /// </summary>
    public class CADASTRO_CLI_FORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.CADASTRO_CLI_FOR>
    {
        /// <summary>
        /// The entity key is NOME_CLIFOR, not CLIFOR, so two rows with the same name are treated as
        /// one entity within a context. AllowEmptyStrings lets empty values through validation on
        /// the required text columns, but null is still rejected.
        /// </summary>
        public CADASTRO_CLI_FORConfiguration()
        {
        }
    }
}
