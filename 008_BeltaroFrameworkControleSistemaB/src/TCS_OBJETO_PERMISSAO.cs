/*
 * Maps permission rows in LX_TCS.TCS_OBJETO_PERMISSAO, tying an object and an object content to a
 * profile, a user, or both. Only the profile and user keys carry EF relationships; the object ids
 * are plain columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    [Table("TCS_OBJETO_PERMISSAO", Schema = "LX_TCS")]
    public class TCS_OBJETO_PERMISSAO : IBeltaro
    {
        /// <summary>
        /// int identity key, narrower than the bigint keys elsewhere; the Display name labels it in
        /// UI and validation messages.
        /// </summary>
        [Key]
        [Display(Name = "Id Tcs Objeto Permissao")]
        [Column("ID_TCS_OBJETO_PERMISSAO", Order = 0, TypeName = "int")]
        [Required] //Int
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_TCS_OBJETO_PERMISSAO { get; set; }
        [Column("ID_OBJETO", Order = 1, TypeName = "bigint")]
        [Required] //BigInt
        public long ID_OBJETO { get; set; }
        /// <summary>
        /// Nullable profile key for the TCS_PERFIL navigation; the entity itself does not require a
        /// profile or a user to be set.
        /// </summary>
        [Column("ID_PERFIL", Order = 2, TypeName = "bigint")]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public long? ID_PERFIL { get; set; }
        [Column("ID_USUARIO", Order = 3, TypeName = "bigint")]
        [ForeignKey("TCS_USUARIO")]
        public long? ID_USUARIO { get; set; }
        [Column("ID_BELTARO", Order = 4, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        [Column("ID_OBJETO_CONTEUDO", Order = 5, TypeName = "bigint")]
        [Required] //BigInt
        public long ID_OBJETO_CONTEUDO { get; set; }
        //Beltaro_Prop_Start4
        //Inserir ForeignKeys abaixo...
        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
        /// <summary>
        /// Virtual navigations let EF6 proxies load the profile and user on first access.
        /// </summary>
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        //Beltaro_Prop_End4
    }

    //Beltaro_Model_Start4
    //Inserir classes abaixo...
    //Beltaro_Model_End4

    public class TCS_OBJETO_PERMISSAOConfiguration : EntityTypeConfiguration<TCS_OBJETO_PERMISSAO>
    {
    }
}
