/*
 * Maps objects in LX_TCS.TCS_OBJETO, each with a type code, description, class name and path. It
 * declares no navigations; TCS_OBJETO_CONTEUDO and TCS_OBJETO_PERMISSAO hold ID_OBJETO as plain
 * columns, so EF knows no relationship to them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM {
    [Table("TCS_OBJETO", Schema = "LX_TCS")]
    public class TCS_OBJETO : IBeltaro {
        [Key]
        [Column("ID_OBJETO", Order = 0, TypeName = "bigint")]
        [Required] //BigInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_OBJETO { get; set; }
        /// <summary>
        /// tinyint mapped to byte, so type codes range from 0 to 255.
        /// </summary>
        [Column("LX_TIPO_OBJETO", Order = 1, TypeName = "tinyint")]
        [Required] //TinyInt
        [Precision(3)]
        [FunctionalPoint("DomainName[TipoObjeto]")]
        public byte LX_TIPO_OBJETO { get; set; }
        [Column("DESC_OBJETO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(60)]
        public string DESC_OBJETO { get; set; }
        /// <summary>
        /// Optional, unlike the description: null is allowed, and EF validation rejects more than
        /// 250 characters.
        /// </summary>
        [Column("CLASSE_NOME", Order = 3, TypeName = "varchar")]
        [MaxLength(250)]
        public string CLASSE_NOME { get; set; }
        /// <summary>
        /// Optional path of up to 2000 characters.
        /// </summary>
        [Column("PATH_OBJETO", Order = 4, TypeName = "varchar")]
        [MaxLength(2000)]
        public string PATH_OBJETO { get; set; }
        [Column("ID_BELTARO", Order = 5, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
    }

    //Beltaro_Model_Start0
    //Inserir classes abaixo...
    //Beltaro_Model_End0

    public class TCS_OBJETOConfiguration : EntityTypeConfiguration<TCS_OBJETO> {
    }
}
