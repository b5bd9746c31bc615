/*
 * Maps per-user transaction rules on LX_TCS.TCS_USUARIO_REGRA_TRANSACAO, with the same shape as
 * the module rule entity but tied to ID_TRANSACAO. Each row pairs a TCS_USUARIO with a one-byte
 * LX_REGRA_ACESSO_TRANSACAO value and an optional REGRA_TRANSACAO text. All mapping comes from
 * attributes, and the configuration class is empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{ 
    [Table("TCS_USUARIO_REGRA_TRANSACAO", Schema = "LX_TCS")]
    public class TCS_USUARIO_REGRA_TRANSACAO : IBeltaro
    {
        #region Atributos
        #region ID_USUARIO_REGRA_TRANSACAO
        /// <summary>
        /// Database-generated bigint key, read back after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_USUARIO_REGRA_TRANSACAO" , TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]

        public Int64 ID_USUARIO_REGRA_TRANSACAO { get; set; }

        #endregion  
        

        #region ID_USUARIO
        /// <summary>
        /// Here the property keeps the column name ID_USUARIO, unlike the ID_USUARIO_FK property of
        /// the column and module rule entities. Code shared across these entities therefore cannot
        /// rely on one property name.
        /// </summary>
        [Column("ID_USUARIO" , TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        
        public Int64 ID_USUARIO { get; set; }
        #endregion  
        

        #region LX_REGRA_ACESSO_TRANSACAO
        [Column("LX_REGRA_ACESSO_TRANSACAO" , TypeName = "tinyint", Order = 2)]
        [Required]
        [Precision(3)]
        [Beltaro.Tools.FunctionalPoint("DomainName[RegraAcesso]")]
        public Byte LX_REGRA_ACESSO_TRANSACAO { get; set; }

        #endregion 
        

        #region REGRA_TRANSACAO
        /// <summary>
        /// Nullable varchar, limited to 60 characters by validation.
        /// </summary>
        [Column("REGRA_TRANSACAO" , TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        
        public String REGRA_TRANSACAO { get; set; }
        #endregion  
        
        #region ID_TRANSACAO
        /// <summary>
        /// Required bigint with no mapped relationship.
        /// </summary>
        [Column("ID_TRANSACAO" , TypeName = "bigint", Order = 4)]
        [Required]
        
        public Int64 ID_TRANSACAO { get; set; }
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
    
    public class TCS_USUARIO_REGRA_TRANSACAOConfiguration : EntityTypeConfiguration<TCS_USUARIO_REGRA_TRANSACAO>
    {
        public TCS_USUARIO_REGRA_TRANSACAOConfiguration()
        {
        }  
    }

}
