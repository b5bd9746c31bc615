/*
 * Maps rows of LX_TCS.TCS_USUARIO_PERFIL, each assigning one TCS_PERFIL row to one TCS_USUARIO
 * under an ID_BELTARO value. The two foreign key properties pair with the virtual navigation
 * properties at the end of the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{ 
    [Table("TCS_USUARIO_PERFIL", Schema = "LX_TCS")]
    public class TCS_USUARIO_PERFIL : IBeltaro
    {
        #region Atributos
        #region ID_TCS_USUARIO_PERFIL
        /// <summary>
        /// Database-generated bigint key, so new rows need no value set before insert.
        /// </summary>
        [Key]
        [Column("ID_TCS_USUARIO_PERFIL" , TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Tcs Usuario Perfil")]
        public Int64 ID_TCS_USUARIO_PERFIL { get; set; }
        #endregion  

        #region ID_BELTARO
        /// <summary>
        /// Order fixes only the column position in generated tables; here ID_BELTARO sits before
        /// both foreign keys.
        /// </summary>
        [Column("ID_BELTARO" , TypeName = "int", Order = 1)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        #endregion  

        #region ID_PERFIL
        /// <summary>
        /// The string names the TCS_PERFIL navigation property, and because the property is a
        /// non-nullable long, every row must reference a TCS_PERFIL row.
        /// </summary>
        [Column("ID_PERFIL" , TypeName = "bigint", Order = 2)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public Int64 ID_PERFIL { get; set; }
        #endregion  

        #region ID_USUARIO
        [Column("ID_USUARIO" , TypeName = "bigint", Order = 3)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        
        public Int64 ID_USUARIO { get; set; }
        #endregion 
        #endregion

        #region Propriedades Virtuais (FKs)
        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        #endregion
    }
    
    public class TCS_USUARIO_PERFILConfiguration : EntityTypeConfiguration<TCS_USUARIO_PERFIL>
    {
        public TCS_USUARIO_PERFILConfiguration()
        {
        }  
    }   
}
