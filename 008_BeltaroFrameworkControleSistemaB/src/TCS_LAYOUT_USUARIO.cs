/*
 * Maps LX_TCS.TCS_LAYOUT_USUARIO for Entity Framework 6 as a link between one TCS_USUARIO and one
 * TCS_LAYOUT. Because both ids form the key, a given pair can appear at most once.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_LAYOUT_USUARIO", Schema = "LX_TCS")]

    public class TCS_LAYOUT_USUARIO : IBeltaro
    {
        /// <summary>
        /// Column Order gives the composite key order (ID_USUARIO, ID_OBJETO_CONTEUDO), so Find
        /// calls must pass the values in that order. Neither part is generated by the database.
        /// </summary>
        [Key]
        [Column("ID_USUARIO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        public Int64 ID_USUARIO { get; set; }

        [Key]
        [Column("ID_OBJETO_CONTEUDO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_LAYOUT")]
        public Int64 ID_OBJETO_CONTEUDO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 2)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        public virtual TCS_LAYOUT TCS_LAYOUT { get; set; }

        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
    }

    public class TCS_LAYOUT_USUARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_LAYOUT_USUARIO>
    {
        public TCS_LAYOUT_USUARIOConfiguration()
        {
            

        }

    }
}
