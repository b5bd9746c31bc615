/*
 * Maps one row of LX_TCS.TCS_CARGA_ORIGEM. The row holds a priority, a description, a prefix,
 * origin server and database names, and the optional DSN_ENSEMBLE and CREDENCIAL_ENSEMBLE columns.
 * Its two foreign key columns fill the company and user navigations declared at the end. The
 * configuration class adds no fluent rules, so the attributes alone define the mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// Entity for a load source. It belongs to one company through ID_BELTARO and to one user
    /// through ID_USUARIO.
    /// </summary>
    [Table("TCS_CARGA_ORIGEM", Schema = "LX_TCS")]
    public class TCS_CARGA_ORIGEM
    {
        [Key]
        [Column("ID_CARGA_ORIGEM", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_CARGA_ORIGEM { get; set; }

        /// <summary>
        /// The property name differs from its column ID_USUARIO. The ForeignKey attribute names the
        /// navigation this key fills, so a rename on either side must keep the two matched.
        /// </summary>
        [Column("ID_USUARIO", Order = 1, TypeName = "bigint")]
        [Required]
        [ForeignKey("TCS_USUARIO_AUTENTICACAO")]
        public long ID_USUARIO_FK { get; set; }

        [Column("PRIORIDADE" , Order = 2, TypeName = "smallint")]
        [Required]
        [Precision(5)]
        public short PRIORIDADE { get; set; }

        [Column("DESC_CARGA_ORIGEM" , Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_CARGA_ORIGEM { get; set; }

        [Column("RETORNA_ATU_CLIENTE_VAREJO" , Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool RETORNA_ATU_CLIENTE_VAREJO { get; set; }

        /// <summary>
        /// Without Required, this column and CREDENCIAL_ENSEMBLE accept null. The other text
        /// columns reject null but still accept an empty string.
        /// </summary>
        [Column("DSN_ENSEMBLE" , Order = 5, TypeName = "varchar")]
        [MaxLength(200)]
        public string DSN_ENSEMBLE { get; set; }

        [Column("CREDENCIAL_ENSEMBLE" , Order = 6, TypeName = "varchar")]
        [MaxLength(100)]
        public string CREDENCIAL_ENSEMBLE { get; set; }

        /// <summary>
        /// Limited to 3 characters, so a four-character prefix fails validation before it reaches
        /// the database.
        /// </summary>
        [Column("PREFIXO_ORIGEM" , Order = 7, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public string PREFIXO_ORIGEM { get; set; }

        [Column("SERVIDOR_ORIGEM" , Order = 8, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string SERVIDOR_ORIGEM { get; set; }

        [Column("BANCO_ORIGEM" , Order = 9, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string BANCO_ORIGEM { get; set; }

        /// <summary>
        /// Typed int to match the ID_BELTARO key of TCS_EMPRESA_AUTENTICACAO, while the user key
        /// ID_USUARIO_FK is long.
        /// </summary>
        [Column("ID_BELTARO" , Order = 10, TypeName = "int")]
        [Required]
        [ForeignKey("TCS_EMPRESA_AUTENTICACAO")]
        public int ID_BELTARO { get; set; }

        #region Parents
        /// <summary>
        /// Virtual, so Entity Framework can load the parent lazily. On the company side, this row
        /// appears in TCS_CARGA_ORIGEM_LISTA.
        /// </summary>
        public virtual TCS_EMPRESA_AUTENTICACAO TCS_EMPRESA_AUTENTICACAO { get; set; }

        public virtual TCS_USUARIO_AUTENTICACAO TCS_USUARIO_AUTENTICACAO { get; set; }
        #endregion

    }

    public class TCS_CARGA_ORIGEMConfiguration: EntityTypeConfiguration<TCS_CARGA_ORIGEM>
    {
        public TCS_CARGA_ORIGEMConfiguration()
        {
        }
    }
}
