/*
 * Maps the LJV_PEDIDO_ITEM_VENDEDOR link table, where each row joins one LJV_PEDIDO_ITEM to one
 * LJV_PEDIDO_VENDEDOR. Its composite key is made of both foreign keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("LJV_PEDIDO_ITEM_VENDEDOR")]
    public class LJV_PEDIDO_ITEM_VENDEDOR : IBeltaro
    {
        [Key]
        [Column("ID_PEDIDO_ITEM", Order = 0)]
        [ForeignKey("LJV_PEDIDO_ITEM")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        public String ID_PEDIDO_ITEM { get; set; }

        /// <summary>
        /// Because there are two [Key] properties, EF6 relies on the Column Order values 0 and 1 to
        /// sort the composite key. Each pair of ID_PEDIDO_ITEM and ID_PEDIDO_VENDEDOR can therefore
        /// appear only once.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_VENDEDOR", Order = 1)]
        [ForeignKey("LJV_PEDIDO_VENDEDOR")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        public String ID_PEDIDO_VENDEDOR { get; set; }

        [Column("ID_BELTARO", Order = 2)]
        [Required]
        [Precision(10)]
        public Int32 ID_BELTARO { get; set; }

        public virtual LJV_PEDIDO_ITEM LJV_PEDIDO_ITEM { get; set; }

        public virtual LJV_PEDIDO_VENDEDOR LJV_PEDIDO_VENDEDOR { get; set; }
    }

    public class LJV_PEDIDO_ITEM_VENDEDORConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ITEM_VENDEDOR>
    {
        /// <summary>
        /// The configuration is empty, so the whole mapping comes from the annotations above.
        /// </summary>
        public LJV_PEDIDO_ITEM_VENDEDORConfiguration() { }
    }
}
