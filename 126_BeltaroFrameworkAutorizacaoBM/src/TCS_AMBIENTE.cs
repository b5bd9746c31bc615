/*
 * Maps LX_TCS.TCS_AMBIENTE rows for Entity Framework. Each row belongs to one TCS_APLICACAO
 * through ID_APLICACAO and one TCS_EMPRESA_AUTENTICACAO through ID_BELTARO. The collections list
 * rows in other tables that point back to this one, and each is paired with its navigation by
 * InverseProperty.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("TCS_AMBIENTE", Schema = "LX_TCS")]
    public class TCS_AMBIENTE
    {

        /// <summary>
        /// This is an identity key: the database assigns it on insert, so new rows leave it at
        /// zero.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = "Id Tcs Ambiente")]
        [Column("ID_TCS_AMBIENTE", TypeName = "int", Order = 0)]
        public int ID_TCS_AMBIENTE { get; set; }
        
        /// <summary>
        /// AllowEmptyStrings lets validation accept an empty string while still rejecting null.
        /// Text over 250 characters fails validation.
        /// </summary>
        [MaxLength(250)]
        [Required(AllowEmptyStrings = true)]
        [Column("DESCRICAO_AMBIENTE", TypeName = "varchar", Order = 1)]
        public string DESCRICAO_AMBIENTE { get; set; }
        
        [Required, ForeignKey("TCS_APLICACAO")]
        [Column("ID_APLICACAO", TypeName = "int", Order = 2)]
        public int ID_APLICACAO { get; set; }
        
        /// <summary>
        /// The column name and the navigation name differ, so this ForeignKey attribute is what
        /// ties ID_BELTARO to TCS_EMPRESA_AUTENTICACAO.
        /// </summary>
        [Required, ForeignKey("TCS_EMPRESA_AUTENTICACAO")]
        [Column("ID_BELTARO", TypeName = "int", Order = 3)]
        public int ID_BELTARO { get; set; }
    
        public virtual TCS_APLICACAO TCS_APLICACAO { get; set; }
        public virtual TCS_EMPRESA_AUTENTICACAO TCS_EMPRESA_AUTENTICACAO { get; set; }
        /// <summary>
        /// InverseProperty names the navigation on the child type that this collection pairs with,
        /// so EF builds one relationship per pair.
        /// </summary>
        [InverseProperty("TCS_AMBIENTE")]
        public virtual ICollection<TCS_AMBIENTE_CONEXAO> TCS_AMBIENTE_CONEXAO_LISTA { get; set; }
        [InverseProperty("TCS_AMBIENTE")]
        public virtual ICollection<TCS_AMBIENTE_SERVICO_EXCECAO> TCS_AMBIENTE_SERVICO_EXCECAO_LISTA { get; set; }
        [InverseProperty("TCS_AMBIENTE")]
        public virtual ICollection<TCS_LOG_ERROS> TCS_LOG_ERROS_LISTA { get; set; }
        [InverseProperty("TCS_AMBIENTE")]
        public virtual ICollection<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO_LISTA { get; set; }
        /// <summary>
        /// TCS_USUARIO_ACESSO refers here through two navigations, TCS_AMBIENTE and TCS_AMBIENTE1.
        /// Each list pairs with one of them, so EF does not add extra relationships.
        /// </summary>
        [InverseProperty("TCS_AMBIENTE1")]
        public virtual ICollection<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO_LISTA1 { get; set; }
    }
}
