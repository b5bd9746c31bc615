/*
 * Maps LX_TCS.TCS_EMPRESA_MODULO, a row linking a company by ID_BELTARO to a module by ID_MODULO,
 * with both parents exposed as navigations. The key is a separate identity column, so the pair of
 * module and company is not itself a key in this mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    [Table("TCS_EMPRESA_MODULO", Schema = "LX_TCS")]
    public class TCS_EMPRESA_MODULO
    {
        [Key]
        [Column("ID_TCS_EMPRESA_MODULO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Tcs Empresa Modulo")]
        public int ID_TCS_EMPRESA_MODULO { get; set; }

        [Column("ID_MODULO", Order = 1, TypeName = "bigint")]
        [Required]
        [ForeignKey("TCS_MODULO_AUTORIZACAO")]
        public long ID_MODULO { get; set; }

        /// <summary>
        /// Typed int to match the company key, while ID_MODULO is bigint. Each ForeignKey attribute
        /// names the navigation below that its column fills.
        /// </summary>
        [Column("ID_BELTARO", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TCS_EMPRESA_AUTENTICACAO")]
        public int ID_BELTARO { get; set; }

        #region Parents
        public virtual TCS_MODULO_AUTORIZACAO TCS_MODULO_AUTORIZACAO { get; set; }

        public virtual TCS_EMPRESA_AUTENTICACAO TCS_EMPRESA_AUTENTICACAO { get; set; }

        #endregion

    }

    public class TCS_EMPRESA_MODULOConfiguration: EntityTypeConfiguration<TCS_EMPRESA_MODULO>
    {
        public TCS_EMPRESA_MODULOConfiguration()
        {
        }
    }
}
