/*
 * Maps module groups in LX_TCS.TCS_MODULO_GRUPO, each with a description and an application id,
 * and exposes the TCS_MODULO_DO_GRUPO rows that point back to it. The collection's InverseProperty
 * must match the TCS_MODULO_GRUPO navigation name on those rows, or EF would not pair the two ends
 * as one relationship. The fluent configuration class is empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM {
    [Table("TCS_MODULO_GRUPO", Schema = "LX_TCS")]
    public class TCS_MODULO_GRUPO : IBeltaro {
        [Key]
        [Column("ID_GRUPO_MODULO", Order = 0, TypeName = "bigint")]
        [Required] //BigInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public long ID_GRUPO_MODULO { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings lets EF validation accept an empty description but
        /// reject null; MaxLength caps it at 60 characters.
        /// </summary>
        [Column("DESC_GRUPO_MODULO", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(60)]
        public string DESC_GRUPO_MODULO { get; set; }
        /// <summary>
        /// Plain int column: no navigation or relationship is declared for the application.
        /// </summary>
        [Column("ID_TCS_APLICATIVO", Order = 2, TypeName = "int")]
        [Required] //Int
        [Precision(10)]
        public int ID_TCS_APLICATIVO { get; set; }
        /// <summary>
        /// Required int like the other tables' ID_BELTARO columns.
        /// </summary>
        [Column("ID_BELTARO", Order = 3, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        //Beltaro_Prop_Start1
        //Inserir ForeignKeys abaixo...
        [InverseProperty("TCS_MODULO_GRUPO")]
        public virtual ICollection<TCS_MODULO_DO_GRUPO> TCS_MODULO_DO_GRUPO_LISTA { get; set; }
        //Beltaro_Prop_End1
    }

    //Beltaro_Model_Start1
    //Inserir classes abaixo...
    //Beltaro_Model_End1

    public class TCS_MODULO_GRUPOConfiguration : EntityTypeConfiguration<TCS_MODULO_GRUPO> {
    }
}
