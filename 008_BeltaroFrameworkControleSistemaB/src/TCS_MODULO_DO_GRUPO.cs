/*
 * Maps rows of LX_TCS.TCS_MODULO_DO_GRUPO, each tying a module id to one module group. It declares
 * an empty fluent configuration, so the annotations alone shape the mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    [Table("TCS_MODULO_DO_GRUPO", Schema = "LX_TCS")]
    public class TCS_MODULO_DO_GRUPO : IBeltaro
    {
        [Key]
        [Column("ID_MODULO_DO_GRUPO", Order = 0, TypeName = "bigint")]
        [Required] //BigInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_MODULO_DO_GRUPO { get; set; }
        /// <summary>
        /// Names the TCS_MODULO_GRUPO navigation as this key's reference; paired with that class's
        /// InverseProperty list, each group owns many of these rows.
        /// </summary>
        [Column("ID_GRUPO_MODULO", Order = 1, TypeName = "bigint")]
        [Required] //BigInt
        [ForeignKey("TCS_MODULO_GRUPO")]
        [Precision(10)]
        public long ID_GRUPO_MODULO { get; set; }
        /// <summary>
        /// Plain column with no navigation, so EF holds no relationship through it and cannot load
        /// a module from here.
        /// </summary>
        [Column("ID_MODULO", Order = 2, TypeName = "bigint")]
        [Required] //BigInt
        public long ID_MODULO { get; set; }
        [Column("ID_BELTARO", Order = 3, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        //Beltaro_Prop_Start2
        //Inserir ForeignKeys abaixo...
        public virtual TCS_MODULO_GRUPO TCS_MODULO_GRUPO { get; set; }
        //Beltaro_Prop_End2
    }

    //Beltaro_Model_Start2
    //Inserir classes abaixo...
    //Beltaro_Model_End2

    public class TCS_MODULO_DO_GRUPOConfiguration : EntityTypeConfiguration<TCS_MODULO_DO_GRUPO>
    {
    }
}
