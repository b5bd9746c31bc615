/*
 * Maps rows of LX_TCS.TCS_USUARIO_FILIAL, each tying one TCS_USUARIO to one TBC_FILIAL, using data
 * annotations alone. The configuration class adds no fluent mappings, and each foreign key
 * attribute names the navigation property EF loads through it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{ 
    [Table("TCS_USUARIO_FILIAL", Schema = "LX_TCS")]
    public class TCS_USUARIO_FILIAL
    {
        #region Atributos
        #region ID_TCS_USUARIO_FILIAL
        /// <summary>
        /// Identity key: the database assigns it on insert and EF reads it back after SaveChanges,
        /// so a value set beforehand is not written.
        /// </summary>
        [Key]
        [Column("ID_TCS_USUARIO_FILIAL" , TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Tcs Usuario Filial")]
        public Int64 ID_TCS_USUARIO_FILIAL { get; set; }
        #endregion  

        #region ID_USUARIO
        /// <summary>
        /// The attribute string must match the navigation property name TCS_USUARIO, and a
        /// non-nullable long makes the relationship required.
        /// </summary>
        [Column("ID_USUARIO" , TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        
        public Int64 ID_USUARIO { get; set; }
        #endregion  

        #region ID_FILIAL_PFJ
        [Column("ID_FILIAL_PFJ" , TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public Int32 ID_FILIAL_PFJ { get; set; }
        #endregion 
        #endregion

        #region Propriedades Virtuais (FKs)
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        #endregion
    }
    
    public class TCS_USUARIO_FILIALConfiguration : EntityTypeConfiguration<TCS_USUARIO_FILIAL>
    {
        public TCS_USUARIO_FILIALConfiguration()
        {
        }  
    }   
}
