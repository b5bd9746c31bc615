/*
 * Maps the dbo.PARENT_TT table to an entity whose int key is assigned by the database, with a
 * varchar description limited to 10 characters.
 */
namespace InsertTestModel
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    [Table("PARENT_TT", Schema = "dbo")]
    public class PARENT_TT
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("ID_PARENT_TT", Order = 0, TypeName = "int")]
        [Required]
        public int ID_PARENT_TT { get; set; }

        [Column("DESC_PAR", Order = 1, TypeName = "varchar")]
        [MaxLength(10)]
        public string DESC_PAR { get; set; }

        /// <summary>
        /// Each InverseProperty names a different navigation property on DETAIL_TT, so each
        /// collection belongs to its own relationship.
        /// </summary>
        [InverseProperty("PARENT_TT_REL")]
        public virtual ICollection<DETAIL_TT> DET_RELATIONS { get; set; }

        [InverseProperty("PARENT_TT")]
        public virtual ICollection<DETAIL_TT> DETAIL_TT_LISTA { get; set; }
    }
}
