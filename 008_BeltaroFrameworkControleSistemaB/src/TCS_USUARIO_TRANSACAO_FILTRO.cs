/*
 * Maps LX_TCS.TCS_USUARIO_TRANSACAO_FILTRO, whose key is the triple ID_FILTRO, ID_PERFIL and
 * ID_USUARIO. Each of the three is also a foreign key to its navigation property, and rows also
 * carry an optional PARAMETRO_FILTRO text and an ID_BELTARO value. None of the key parts is
 * generated, so callers must set all three before insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    [Table("TCS_USUARIO_TRANSACAO_FILTRO", Schema = "LX_TCS")]
    public class TCS_USUARIO_TRANSACAO_FILTRO : IBeltaro
    {
        #region Atributos
        #region ID_FILTRO
        /// <summary>
        /// Column Order 0, 1, 2 sets the composite key order, so DbSet.Find takes ID_FILTRO,
        /// ID_PERFIL and ID_USUARIO in that sequence. For example, Find(5L, 2L, 9L) looks up
        /// ID_FILTRO 5, ID_PERFIL 2 and ID_USUARIO 9.
        /// </summary>
        [Key]
        [Column("ID_FILTRO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_FILTRO")]
        [Precision(10)]
        public Int64 ID_FILTRO { get; set; }
        #endregion

        #region ID_PERFIL
        [Key]
        [Column("ID_PERFIL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public Int64 ID_PERFIL { get; set; }
        #endregion

        #region ID_USUARIO
        /// <summary>
        /// Because the triple is the whole key, two rows with equal ID_FILTRO, ID_PERFIL and
        /// ID_USUARIO cannot coexist, and a second insert fails.
        /// </summary>
        [Key]
        [Column("ID_USUARIO", TypeName = "bigint", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_USUARIO")]

        public Int64 ID_USUARIO { get; set; }
        #endregion

        #region PARAMETRO_FILTRO
        /// <summary>
        /// Optional: null is allowed, up to 250 characters.
        /// </summary>
        [Column("PARAMETRO_FILTRO", TypeName = "varchar", Order = 3)]
        [MaxLength(250)]
        public String PARAMETRO_FILTRO { get; set; }
        #endregion

        #region ID_BELTARO
        [Column("ID_BELTARO" , TypeName = "int", Order = 4)]
        [Required]

        public Int32 ID_BELTARO { get; set; }
        #endregion  

        #endregion

        #region Propriedades Virtuais (FKs)
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
        public virtual TCS_FILTRO TCS_FILTRO { get; set; }
        #endregion
    }

    public class TCS_USUARIO_TRANSACAO_FILTROConfiguration : EntityTypeConfiguration<TCS_USUARIO_TRANSACAO_FILTRO>
    {
        public TCS_USUARIO_TRANSACAO_FILTROConfiguration()
        {
        }
    }

}
