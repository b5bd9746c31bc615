/*
 * Maps LX_TCS.TCS_CONEXAO_DB, a named connection with a database-generated key, to an Entity
 * Framework entity. Its TCS_APLICATIVO_CONEXAO rows are reached through its list, and the
 * attributes alone define the mapping.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    [Table("TCS_CONEXAO_DB", Schema = "LX_TCS")]
    public class TCS_CONEXAO_DB
    {
        [Key]
        [Column("ID_CONEXAO_DB", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_CONEXAO_DB { get; set; }

        [Column("NOME_CONEXAO" , Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string NOME_CONEXAO { get; set; }

        #region Lista

        /// <summary>
        /// Pairs with the TCS_CONEXAO_DB navigation on TCS_APLICATIVO_CONEXAO, so each child row
        /// whose foreign key holds this ID_CONEXAO_DB appears here.
        /// </summary>
        [InverseProperty("TCS_CONEXAO_DB")]
        public virtual ICollection<TCS_APLICATIVO_CONEXAO> TCS_APLICATIVO_CONEXAO_LISTA { get; set; }
        #endregion

    }

    public class TCS_CONEXAO_DBConfiguration: EntityTypeConfiguration<TCS_CONEXAO_DB>
    {
        public TCS_CONEXAO_DBConfiguration()
        {
        }
    }
}
