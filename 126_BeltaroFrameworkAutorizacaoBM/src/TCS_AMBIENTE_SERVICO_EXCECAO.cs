/*
 * Maps LX_TCS.TCS_AMBIENTE_SERVICO_EXCECAO rows for Entity Framework. Each row ties one
 * TCS_AMBIENTE to one TCS_SERVICO and carries a URL for that pair.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("TCS_AMBIENTE_SERVICO_EXCECAO", Schema = "LX_TCS")]
    public class TCS_AMBIENTE_SERVICO_EXCECAO
    {
        /// <summary>
        /// This is an identity key, assigned by the database on insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = "Id Tcs Ambiente Servico Excecao")]
        [Column("ID_TCS_AMBIENTE_SERVICO_EXCECAO", TypeName = "int", Order = 0)]
        public int ID_TCS_AMBIENTE_SERVICO_EXCECAO { get; set; }
        
        [Required]
        [Display(Name = "Id Tcs Ambiente")]
        [ForeignKey("TCS_AMBIENTE")]
        [Column("ID_TCS_AMBIENTE", TypeName = "int", Order = 1)]
        public int ID_TCS_AMBIENTE { get; set; }
        
        /// <summary>
        /// This is a required foreign key to TCS_SERVICO through the navigation below.
        /// </summary>
        [Required]
        [Display(Name = "Id Tcs Servico")]
        [ForeignKey("TCS_SERVICO")]
        [Column("ID_TCS_SERVICO", TypeName = "int", Order = 2)]
        public int ID_TCS_SERVICO { get; set; }
        
        /// <summary>
        /// Validation accepts an empty string but rejects null, and any text over 250 characters.
        /// </summary>
        [MaxLength(250)]
        [Required(AllowEmptyStrings = true)]
        [Column("URL", TypeName = "varchar", Order = 3)]
        public string URL { get; set; }
    
        /// <summary>
        /// The TCS_AMBIENTE navigation pairs with TCS_AMBIENTE.TCS_AMBIENTE_SERVICO_EXCECAO_LISTA.
        /// </summary>
        public virtual TCS_AMBIENTE TCS_AMBIENTE { get; set; }
        public virtual TCS_SERVICO TCS_SERVICO { get; set; }
    }
}
