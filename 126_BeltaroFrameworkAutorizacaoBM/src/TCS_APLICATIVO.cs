/*
 * Maps LX_TCS.TCS_APLICATIVO rows for Entity Framework. It holds an id and a description, and four
 * InverseProperty collections list the rows that reference it.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("TCS_APLICATIVO", Schema = "LX_TCS")]
    public class TCS_APLICATIVO
    { 
        /// <summary>
        /// The database generates nothing here, so callers must choose the id before inserting.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Display(Name = "Id Tcs Aplicativo")]
        [Column("ID_TCS_APLICATIVO", TypeName = "int", Order = 0)]
        public int ID_TCS_APLICATIVO { get; set; }
        
        /// <summary>
        /// This column is not Required, so the description may be null. Over 250 characters fails
        /// validation.
        /// </summary>
        [MaxLength(250)]
        [Column("DESCRICAO_APLICATIVO", TypeName = "varchar", Order = 1)]
        public string DESCRICAO_APLICATIVO { get; set; }
    
        /// <summary>
        /// Each InverseProperty pairs its list with the TCS_APLICATIVO navigation on the child
        /// type.
        /// </summary>
        [InverseProperty("TCS_APLICATIVO")]
        public virtual ICollection<TCS_APLICACAO> TCS_APLICACAO_LISTA { get; set; }
        [InverseProperty("TCS_APLICATIVO")]
        public virtual ICollection<TCS_APLICATIVO_CONEXAO> TCS_APLICATIVO_CONEXAO_LISTA { get; set; }
        [InverseProperty("TCS_APLICATIVO")]
        public virtual ICollection<TCS_MODULO_AUTORIZACAO> TCS_MODULO_AUTORIZACAO_LISTA { get; set; }
        [InverseProperty("TCS_APLICATIVO")]
        public virtual ICollection<TCS_PARAMETRO_AUTORIZACAO> TCS_PARAMETRO_AUTORIZACAO_LISTA { get; set; }
    }
}
