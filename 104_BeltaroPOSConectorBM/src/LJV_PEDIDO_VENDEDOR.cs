/*
 * Maps table LJV_PEDIDO_VENDEDOR, linking one LJV_PEDIDO to one LJV_VENDEDOR through two required
 * foreign keys. It also exposes the LJV_PEDIDO_ITEM_VENDEDOR rows that point back at it.
 */
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;
    
namespace Beltaro.POSConector.BM
{
    [Table("LJV_PEDIDO_VENDEDOR")]
    public class LJV_PEDIDO_VENDEDOR
    {
        /// <summary>
        /// The key is not generated by the database, so the caller assigns a unique string before
        /// insert. Null fails validation, while an empty string passes.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_VENDEDOR", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        public string ID_PEDIDO_VENDEDOR { get; set; }

        [Column("ID_PEDIDO", Order = 1)]
        [Required(AllowEmptyStrings=true)]
        [ForeignKey("LJV_PEDIDO")]
        public string ID_PEDIDO { get; set; }

        [Column("ID_VENDEDOR", Order = 2)]
        [Required]
        [ForeignKey("LJV_VENDEDOR")]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        [Column("COD_VENDEDOR", Order = 3)]
        public string COD_VENDEDOR { get; set; }

        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }

        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }
        /// <summary>
        /// InverseProperty names the navigation on LJV_PEDIDO_ITEM_VENDEDOR that refers back here,
        /// so EF builds one relationship from this collection and that reference instead of two.
        /// </summary>
        [InverseProperty("LJV_PEDIDO_VENDEDOR")]
        public virtual ICollection<LJV_PEDIDO_ITEM_VENDEDOR> LJV_PEDIDO_ITEM_VENDEDOR_LISTA { get; set; }
    }

    public class LJV_PEDIDO_VENDEDORConfiguration : EntityTypeConfiguration<LJV_PEDIDO_VENDEDOR>
    {
        public LJV_PEDIDO_VENDEDORConfiguration()
        {
        }
    }
}
