/*
 * Maps LX_TCS.TCS_APLICATIVO_CONEXAO rows for Entity Framework. Each row links one TCS_APLICATIVO
 * to one TCS_CONEXAO_DB. The collection lists the TCS_AMBIENTE_CONEXAO rows that use this link.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("TCS_APLICATIVO_CONEXAO", Schema = "LX_TCS")]
    public class TCS_APLICATIVO_CONEXAO
    {        
        /// <summary>
        /// This is an identity key, assigned by the database on insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = "Id Tcs Aplicativo Conexao")]
        [Column("ID_TCS_APLICATIVO_CONEXAO", TypeName = "int", Order = 0)]
        public int ID_TCS_APLICATIVO_CONEXAO { get; set; }
        
        /// <summary>
        /// The column name and the navigation name differ, so this ForeignKey attribute ties
        /// ID_CONEXAO_DB to TCS_CONEXAO_DB.
        /// </summary>
        [Required]
        [ForeignKey("TCS_CONEXAO_DB")]
        [Column("ID_CONEXAO_DB", TypeName = "int", Order = 1)]
        public int ID_CONEXAO_DB { get; set; }
        
        [Required]
        [Display(Name = "Id Tcs Aplicativo")]
        [ForeignKey("TCS_APLICATIVO")]
        [Column("ID_TCS_APLICATIVO", TypeName = "int", Order = 2)]
        public int ID_TCS_APLICATIVO { get; set; }
    
        public virtual TCS_CONEXAO_DB TCS_CONEXAO_DB { get; set; }
        public virtual TCS_APLICATIVO TCS_APLICATIVO { get; set; }
    
        /// <summary>
        /// This list pairs with TCS_AMBIENTE_CONEXAO.TCS_APLICATIVO_CONEXAO, so EF keeps a single
        /// relationship.
        /// </summary>
        [InverseProperty("TCS_APLICATIVO_CONEXAO")]
        public virtual ICollection<TCS_AMBIENTE_CONEXAO> TCS_AMBIENTE_CONEXAO_LISTA { get; set; }
    }
}
