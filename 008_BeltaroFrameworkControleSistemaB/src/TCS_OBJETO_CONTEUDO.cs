/*
 * Maps content records in LX_TCS.TCS_OBJETO_CONTEUDO: each holds an XML text of one content type
 * for an object id. TCS_LAYOUT_LISTA is a single reference, not a collection, paired through
 * InverseProperty with a TCS_OBJETO_CONTEUDO navigation on TCS_LAYOUT.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    [Table("TCS_OBJETO_CONTEUDO", Schema = "LX_TCS")]
    public class TCS_OBJETO_CONTEUDO : IBeltaro
    {
        [Key]
        [Column("ID_OBJETO_CONTEUDO", Order = 0, TypeName = "bigint")]
        [Required] //BigInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_OBJETO_CONTEUDO { get; set; }
        /// <summary>
        /// Plain column: no navigation to TCS_OBJETO is declared.
        /// </summary>
        [Column("ID_OBJETO", Order = 1, TypeName = "bigint")]
        [Required] //BigInt
        public long ID_OBJETO { get; set; }
        /// <summary>
        /// tinyint code, so values range from 0 to 255.
        /// </summary>
        [Column("LX_CONTEUDO_OBJETO", Order = 2, TypeName = "tinyint")]
        [Required] //TinyInt
        [FunctionalPoint("DomainName[TipoConteudoObjeto]")]
        public byte LX_CONTEUDO_OBJETO { get; set; }
        /// <summary>
        /// The XML is kept as a string in varchar(max), so EF applies no length check; empty text
        /// passes validation, null does not.
        /// </summary>
        [Column("CONTEUDO_XML", Order = 3, TypeName = "varchar(max)")]
        [Required(AllowEmptyStrings = true)] //Xml
        public string CONTEUDO_XML { get; set; }
        [Column("ID_BELTARO", Order = 4, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        //Beltaro_Prop_Start3
        //Inserir ForeignKeys abaixo...
        [InverseProperty("TCS_OBJETO_CONTEUDO")]
        public virtual TCS_LAYOUT TCS_LAYOUT_LISTA { get; set; }
        //Beltaro_Prop_End3
    }

    //Beltaro_Model_Start3
    //Inserir classes abaixo...
    //Beltaro_Model_End3

    public class TCS_OBJETO_CONTEUDOConfiguration : EntityTypeConfiguration<TCS_OBJETO_CONTEUDO>
    {
    }
}
