/*
 * Maps LX_TCS.TCS_APLICACAO_VERSAO_HIST rows for Entity Framework. Each row records a version
 * string and a date for one TCS_APLICACAO, linked through ID_APLICACAO.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("TCS_APLICACAO_VERSAO_HIST", Schema = "LX_TCS")]
    public class TCS_APLICACAO_VERSAO_HISTORICO
    {
        /// <summary>
        /// This is an identity key, assigned by the database on insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = "Id Tcs Aplicacao Versao Historico")]
        [Column("ID_TCS_APLICACAO_VERSAO_HISTORICO", TypeName = "int", Order = 0)]
        public int ID_TCS_APLICACAO_VERSAO_HISTORICO { get; set; }

        /// <summary>
        /// Validation accepts an empty version but rejects null, and any text over 25 characters.
        /// </summary>
        [MaxLength(25)]
        [Required(AllowEmptyStrings = true)]
        [Column("VERSAO", TypeName = "varchar", Order = 1)]
        public string VERSAO { get; set; }

        /// <summary>
        /// SQL Server datetime rejects dates before 1753, so an unset DateTime.MinValue fails on
        /// save.
        /// </summary>
        [Required]
        [Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 2)]
        public System.DateTime DATA_ATUALIZACAO { get; set; }

        /// <summary>
        /// This is a required int foreign key, so every history row needs an existing application.
        /// </summary>
        [Required]
        [ForeignKey("TCS_APLICACAO")]
        [Column("ID_APLICACAO", TypeName = "int", Order = 3)]
        public int ID_APLICACAO { get; set; }
    
        public virtual TCS_APLICACAO TCS_APLICACAO { get; set; }
    }
}
