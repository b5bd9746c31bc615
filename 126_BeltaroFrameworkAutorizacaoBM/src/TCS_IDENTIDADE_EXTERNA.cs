/*
 * Maps LX_TCS.TCS_IDENTIDADE_EXTERNA, storing an external identity string of up to 250 characters
 * for a user. It has a database-generated bigint key and a navigation to the owning
 * TCS_USUARIO_AUTENTICACAO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    [Table("TCS_IDENTIDADE_EXTERNA", Schema = "LX_TCS")]
    public class TCS_IDENTIDADE_EXTERNA
    {
        [Key]
        [Column("ID_IDENTIDADE_EXTERNA", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_IDENTIDADE_EXTERNA { get; set; }

        /// <summary>
        /// The property name differs from its column ID_USUARIO. Nothing in this mapping limits how
        /// many rows one user may have.
        /// </summary>
        [Column("ID_USUARIO", Order = 1, TypeName = "bigint")]
        [Required]
        [ForeignKey("TCS_USUARIO_AUTENTICACAO")]
        public long ID_USUARIO_FK { get; set; }

        [Column("IDENTIDADE_EXTERNA" , Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string IDENTIDADE_EXTERNA { get; set; }

        #region Parents
        public virtual TCS_USUARIO_AUTENTICACAO TCS_USUARIO_AUTENTICACAO { get; set; }

        #endregion

    }

    public class TCS_IDENTIDADE_EXTERNAConfiguration: EntityTypeConfiguration<TCS_IDENTIDADE_EXTERNA>
    {
        public TCS_IDENTIDADE_EXTERNAConfiguration()
        {
        }
    }
}
