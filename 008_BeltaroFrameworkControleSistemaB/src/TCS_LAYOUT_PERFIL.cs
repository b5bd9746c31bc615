/*
 * Maps LX_TCS.TCS_LAYOUT_PERFIL for Entity Framework 6 as a link between one TCS_PERFIL and one
 * TCS_LAYOUT, keyed by the pair of their ids.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_LAYOUT_PERFIL", Schema = "LX_TCS")]

    public class TCS_LAYOUT_PERFIL : IBeltaro
    {
        /// <summary>
        /// Both key parts come from the caller. Column Order fixes the composite key as (ID_PERFIL,
        /// ID_OBJETO_CONTEUDO), which EF6 needs to map a key spread over two attributed properties.
        /// </summary>
        [Key]
        [Column("ID_PERFIL", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public Int64 ID_PERFIL { get; set; }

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

        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
    }

    public class TCS_LAYOUT_PERFILConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_LAYOUT_PERFIL>
    {
        public TCS_LAYOUT_PERFILConfiguration()
        {
            

        }

    }
}
