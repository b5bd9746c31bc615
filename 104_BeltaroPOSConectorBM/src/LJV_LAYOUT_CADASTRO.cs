/*
 * Maps LJV_LAYOUT_CADASTRO rows to an Entity Framework 6 entity keyed by the string
 * UID_OBJETO_CONTEUDO, with the layout body held as text in CONTEUDO_XML. It has no navigation
 * properties and its configuration class adds nothing, so the attributes alone define the mapping.
 */
using System;

namespace Beltaro.POSConector.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    /// <summary>
    /// Stores a screen or print layout template as XML; unlike the other tables it does not
    /// implement IBeltaro.
    /// </summary>
    [Table("LJV_LAYOUT_CADASTRO")]
    public class LJV_LAYOUT_CADASTRO
    {
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("UID_OBJETO_CONTEUDO", Order = 0)]
        [Required(AllowEmptyStrings = true)]
        public string UID_OBJETO_CONTEUDO { get; set; }


        /// <summary>
        /// A byte code, so values range from 0 to 255. Because it is not nullable, an unset value
        /// is stored as 0.
        /// </summary>
        [Column("LX_TIPO_LAYOUT", Order = 1)]
        [Required]
        [Precision(3)]
        public byte LX_TIPO_LAYOUT { get; set; }


        [Column("LAYOUT_PADRAO", Order = 2)]
        [Required]
        public bool LAYOUT_PADRAO { get; set; }


        [Column("DESC_LAYOUT", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_LAYOUT { get; set; }


        [Column("IDIOMA", Order = 4)]
        public string IDIOMA { get; set; }


        /// <summary>
        /// Nullable, so a row may lack a value here; nothing in this class sets it automatically.
        /// </summary>
        [Column("ULT_ATUALIZACAO", Order = 5)]
        public Nullable<System.DateTime> ULT_ATUALIZACAO { get; set; }


        [Column("INATIVO", Order = 6)]
        [Required]
        public bool INATIVO { get; set; }


        [Column("DETALHES", Order = 7)]
        public string DETALHES { get; set; }


        [Column("LX_CONTEUDO_OBJETO", Order = 8)]
        [Required]
        [Precision(3)]
        public byte LX_CONTEUDO_OBJETO { get; set; }


        /// <summary>
        /// No MaxLength, so EF6 maps it to an unbounded string column such as nvarchar(max) on SQL
        /// Server. The XML is stored as plain text and is not parsed by this class.
        /// </summary>
        [Column("CONTEUDO_XML", Order = 9)]
        [Required(AllowEmptyStrings = true)]
        public string CONTEUDO_XML { get; set; }
    }

    // ----------------------------------------------------------------------------------- 
    // 
    // 	Use as classes abaixo para implementar configurações do EntityFramework ou DataAnnotations nas classes geradas, nunca altere a classe gerada diretamente. 
    // 
    // ----------------------------------------------------------------------------------- 

    public class LJV_LAYOUT_CADASTROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LAYOUT_CADASTRO>
    {
        public LJV_LAYOUT_CADASTROConfiguration()
        {
        }
    }
}
