/*
 * Maps LX_TCS.TCS_AMBIENTE_CONEXAO rows for Entity Framework. Each row joins one TCS_AMBIENTE, one
 * TCS_APLICATIVO_CONEXAO and one TCS_BANCO_SERVIDOR through three required int foreign keys.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("TCS_AMBIENTE_CONEXAO", Schema = "LX_TCS")]
    public class TCS_AMBIENTE_CONEXAO
    {        
        /// <summary>
        /// This is an identity key, assigned by the database on insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = "Id Tcs Ambiente Conexao")]
        [Column("ID_TCS_AMBIENTE_CONEXAO", TypeName = "int", Order = 0)]
        public int ID_TCS_AMBIENTE_CONEXAO { get; set; }
        
        [Required]
        [Display(Name = "Id Tcs Ambiente")]
        [ForeignKey("TCS_AMBIENTE")]
        [Column("ID_TCS_AMBIENTE", TypeName = "int", Order = 1)]
        public int ID_TCS_AMBIENTE { get; set; }
        
        /// <summary>
        /// The ForeignKey attribute links this column to the TCS_APLICATIVO_CONEXAO navigation
        /// below. That type's TCS_AMBIENTE_CONEXAO_LISTA pairs with it.
        /// </summary>
        [Required]
        [Display(Name = "Id Tcs Aplicativo Conexao")]
        [ForeignKey("TCS_APLICATIVO_CONEXAO")]
        [Column("ID_TCS_APLICATIVO_CONEXAO", TypeName = "int", Order = 2)]
        public int ID_TCS_APLICATIVO_CONEXAO { get; set; }
        
        /// <summary>
        /// All three foreign keys are non-nullable ints, so each row must point at a parent of
        /// every type.
        /// </summary>
        [Required]
        [Display(Name = "Id Tcs Banco Servidor")]
        [ForeignKey("TCS_BANCO_SERVIDOR")]
        [Column("ID_TCS_BANCO_SERVIDOR", TypeName = "int", Order = 3)]
        public int ID_TCS_BANCO_SERVIDOR { get; set; }
    
        /// <summary>
        /// These navigations are virtual so EF can lazy-load them when proxies are enabled.
        /// </summary>
        public virtual TCS_AMBIENTE TCS_AMBIENTE { get; set; }
        public virtual TCS_BANCO_SERVIDOR TCS_BANCO_SERVIDOR { get; set; }
        public virtual TCS_APLICATIVO_CONEXAO TCS_APLICATIVO_CONEXAO { get; set; }
    }
}
