/*
 * Maps per-user module rules on LX_TCS.TCS_USUARIO_REGRA_MODULO. Each row pairs a TCS_USUARIO with
 * a one-byte LX_REGRA_ACESSO_MODULO value, an ID_MODULO number and an optional REGRA_TRANSACAO
 * text. The layout mirrors TCS_USUARIO_REGRA_COLUNA, but with a bigint key and no column text
 * field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{ 
    [Table("TCS_USUARIO_REGRA_MODULO", Schema = "LX_TCS")]
    public class TCS_USUARIO_REGRA_MODULO : IBeltaro
    {
        #region Atributos
        #region ID_USUARIO_REGRA_MODULO
        /// <summary>
        /// Identity bigint key, assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_USUARIO_REGRA_MODULO" , TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]

        public Int64 ID_USUARIO_REGRA_MODULO { get; set; }

        #endregion  
        

        #region ID_USUARIO_FK
        /// <summary>
        /// The property name ID_USUARIO_FK differs from the mapped column ID_USUARIO, so queries
        /// through the context use the property name.
        /// </summary>
        [Column("ID_USUARIO" , TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        public Int64 ID_USUARIO_FK { get; set; }
        #endregion  
        

        #region LX_REGRA_ACESSO_MODULO
        /// <summary>
        /// A tinyint column, so the byte holds 0 to 255.
        /// </summary>
        [Column("LX_REGRA_ACESSO_MODULO" , TypeName = "tinyint", Order = 2)]
        [Required]
        [Precision(3)]
        [Beltaro.Tools.FunctionalPoint("DomainName[RegraAcesso]")]
        public Byte LX_REGRA_ACESSO_MODULO { get; set; }

        #endregion 
        

        #region REGRA_TRANSACAO
        /// <summary>
        /// Optional: without Required the column accepts null, and validation rejects text over 60
        /// characters.
        /// </summary>
        [Column("REGRA_TRANSACAO" , TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        
        public String REGRA_TRANSACAO { get; set; }
        #endregion  
        
        #region ID_MODULO
        /// <summary>
        /// Required, but with no navigation property EF models no relationship for it.
        /// </summary>
        [Column("ID_MODULO" , TypeName = "bigint", Order = 4)]
        [Required]
        
        public Int64 ID_MODULO { get; set; }
        #endregion  
        
        #region ID_BELTARO
        [Column("ID_BELTARO" , TypeName = "int", Order = 5)]
        [Required]
        
        public Int32 ID_BELTARO { get; set; }
        #endregion 
        #endregion

        #region Propriedades Virtuais (FKs)
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        #endregion
    }
    
    public class TCS_USUARIO_REGRA_MODULOConfiguration : EntityTypeConfiguration<TCS_USUARIO_REGRA_MODULO>
    {
        public TCS_USUARIO_REGRA_MODULOConfiguration()
        {
        }  
    }

}
