/*
 * Maps LX_TCS.TCS_VERSAO, where each row records a VERSAO text, start and end times, a USUARIO
 * name, a success flag and a MENSAGEM text. Rows stand alone with no foreign keys or navigation
 * properties, and the configuration class adds nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{ 
    [Table("TCS_VERSAO", Schema = "LX_TCS")]
    public class TCS_VERSAO
    {
        #region Atributos
        #region ID_VERSAO
        [Key]
        [Column("ID_VERSAO" , TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Tcs Versao")]
        public Int64 ID_VERSAO { get; set; }
        #endregion  

        #region VERSAO
        /// <summary>
        /// Null fails validation, an empty string passes, and text over 20 characters is rejected.
        /// </summary>
        [Column("VERSAO" , TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public String VERSAO { get; set; }
        #endregion  

        #region DATA_INICIO_ATUALIZACAO
        /// <summary>
        /// SQL Server datetime cannot hold DateTime's default value, so an unset date makes the
        /// insert fail. Stored values also round to increments of about 3.33 milliseconds.
        /// </summary>
        [Column("DATA_INICIO_ATUALIZACAO" , TypeName = "datetime", Order = 2)]
        [Required]
        public DateTime DATA_INICIO_ATUALIZACAO { get; set; }
        #endregion  

        #region DATA_FIM_ATUALIZACAO
        /// <summary>
        /// Non-nullable, so every insert needs a value within the datetime range, just like the
        /// start time.
        /// </summary>
        [Column("DATA_FIM_ATUALIZACAO" , TypeName = "datetime", Order = 3)]
        [Required]
        public DateTime DATA_FIM_ATUALIZACAO { get; set; }
        #endregion  

        #region USUARIO
        [Column("USUARIO" , TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        public String USUARIO { get; set; }
        #endregion  

        #region INDICA_SUCESSO
        [Column("INDICA_SUCESSO" , TypeName = "bit", Order = 5)]
        [Required]
        public Boolean INDICA_SUCESSO { get; set; }
        #endregion  

        #region MENSAGEM
        /// <summary>
        /// varchar(max) has no length limit here; null fails validation while empty text passes.
        /// </summary>
        [Column("MENSAGEM" , TypeName = "varchar(max)", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        public String MENSAGEM { get; set; }
        #endregion 
        #endregion

        #region Propriedades Virtuais (FKs)
        #endregion
    }
    
    public class TCS_VERSAOConfiguration : EntityTypeConfiguration<TCS_VERSAO>
    {
        public TCS_VERSAOConfiguration()
        {
        }  
    }   
}
