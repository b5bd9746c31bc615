using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// Link table between two companies, keyed by the pair of ids. The same pair can appear only
    /// once.
    /// </summary>
    [Table("TCS_EMPRESA_GPECON", Schema = "LX_TCS")]
    public class TCS_EMPRESA_GPECON
    {
        /// <summary>
        /// The ForeignKey names are crossed: ID_BELTARO fills GPECON, and ID_BELTARO_GPECON fills
        /// EMPRESA. The inverse lists on the company class depend on this pairing.
        /// </summary>
        [Key]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("GPECON")]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_BELTARO_GPECON", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("EMPRESA")]
        public int ID_BELTARO_GPECON { get; set; }

        #region Parents
        public virtual TCS_EMPRESA_AUTENTICACAO GPECON { get; set; }

        public virtual TCS_EMPRESA_AUTENTICACAO EMPRESA { get; set; }

        #endregion

    }

    public class TCS_EMPRESA_GPECONConfiguration: EntityTypeConfiguration<TCS_EMPRESA_GPECON>
    {
        public TCS_EMPRESA_GPECONConfiguration()
        {
        }
    }
}
