/*
 * Maps rows of LX_TCS.TCS_USUARIO_GPECON, each tying one TCS_USUARIO to one TBC_GRUPO_ECONOMICO
 * and carrying an ID_BELTARO value. All mapping lives in data annotations; the empty configuration
 * class adds none.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{ 
    [Table("TCS_USUARIO_GPECON", Schema = "LX_TCS")]
    public class TCS_USUARIO_GPECON : IBeltaro, IGpecon
    {
        #region Atributos
        #region ID_USUARIO_GPECON
        /// <summary>
        /// Unlike the bigint ID_USUARIO it holds, this identity key is a 32-bit int, filled by the
        /// database on insert.
        /// </summary>
        [Key]
        [Column("ID_USUARIO_GPECON" , TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Tcs Usuario Gpecon")]
        public Int32 ID_USUARIO_GPECON { get; set; }
        #endregion  

        #region ID_USUARIO
        [Column("ID_USUARIO" , TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        
        public Int64 ID_USUARIO { get; set; }
        #endregion  

        #region ID_GPECON
        /// <summary>
        /// Names the TBC_GRUPO_ECONOMICO navigation property; if either name changes without the
        /// other, EF fails when it builds the model.
        /// </summary>
        [Column("ID_GPECON" , TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public Int32 ID_GPECON { get; set; }
        #endregion  

        #region ID_BELTARO
        /// <summary>
        /// Required, but tied to no navigation property, so EF enforces only that the column is
        /// non-null, not that the value exists anywhere else.
        /// </summary>
        [Column("ID_BELTARO" , TypeName = "int", Order = 3)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        #endregion  
        #endregion

        #region Propriedades Virtuais (FKs)
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        #endregion
    }
    
    public class TCS_USUARIO_GPECONConfiguration : EntityTypeConfiguration<TCS_USUARIO_GPECON>
    {
        public TCS_USUARIO_GPECONConfiguration()
        {
        }  
    }   
}
