/*
 * Maps per-user rules on LX_TCS.TCS_USUARIO_REGRA_COLUNA. Each row pairs a TCS_USUARIO with a
 * TRANSACAO_COLUNA text, a one-byte LX_REGRA_ACESSO_COLUNA value, an optional REGRA_TRANSACAO text
 * and an ID_TRANSACAO number. Only the user link is a mapped relationship, and the empty
 * configuration class leaves all mapping to the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{ 
    [Table("TCS_USUARIO_REGRA_COLUNA", Schema = "LX_TCS")]
    public class TCS_USUARIO_REGRA_COLUNA : IBeltaro
    {
        #region Atributos
        #region ID_USUARIO_REGRA_COLUNA
        [Key]
        [Column("ID_USUARIO_REGRA_COLUNA" , TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]

        public Int32 ID_USUARIO_REGRA_COLUNA { get; set; }

        #endregion  
        

        #region ID_USUARIO_FK
        /// <summary>
        /// The property is named ID_USUARIO_FK but maps to column ID_USUARIO, so LINQ queries use
        /// the property name while raw SQL uses the column name.
        /// </summary>
        [Column("ID_USUARIO" , TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        public Int64 ID_USUARIO_FK { get; set; }
        #endregion  
        

        #region TRANSACAO_COLUNA
        /// <summary>
        /// Null fails EF validation but an empty string passes; values over 250 characters are
        /// rejected.
        /// </summary>
        [Column("TRANSACAO_COLUNA" , TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        
        public String TRANSACAO_COLUNA { get; set; }
        #endregion  
        

        #region LX_REGRA_ACESSO_COLUNA
        /// <summary>
        /// Stored as tinyint, so the value ranges from 0 to 255.
        /// </summary>
        [Column("LX_REGRA_ACESSO_COLUNA" , TypeName = "tinyint", Order = 3)]
        [Required]
        [Precision(3)]
        [Beltaro.Tools.FunctionalPoint("DomainName[RegraAcessoColuna]")]
        public Byte LX_REGRA_ACESSO_COLUNA { get; set; }

        #endregion 
        

        #region REGRA_TRANSACAO
        /// <summary>
        /// Has no Required attribute, so the column is nullable and null is accepted.
        /// </summary>
        [Column("REGRA_TRANSACAO" , TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        
        public String REGRA_TRANSACAO { get; set; }
        #endregion  
        
        #region ID_TRANSACAO
        /// <summary>
        /// Required bigint with no foreign key or navigation property, so EF keeps no relationship
        /// for it.
        /// </summary>
        [Column("ID_TRANSACAO" , TypeName = "bigint", Order = 5)]
        [Required]
        
        public Int64 ID_TRANSACAO { get; set; }
        #endregion  
        
        #region ID_BELTARO
        [Column("ID_BELTARO" , TypeName = "int", Order = 6)]
        [Required]
        
        public Int32 ID_BELTARO { get; set; }
        #endregion 
        #endregion

        #region Propriedades Virtuais (FKs)
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        #endregion
    }
    
    public class TCS_USUARIO_REGRA_COLUNAConfiguration : EntityTypeConfiguration<TCS_USUARIO_REGRA_COLUNA>
    {
        public TCS_USUARIO_REGRA_COLUNAConfiguration()
        {
        }  
    }

}
