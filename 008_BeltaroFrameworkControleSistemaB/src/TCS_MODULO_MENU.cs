/*
 * Maps menu entries in LX_TCS.TCS_MODULO_MENU, each belonging to a module and optionally nested
 * under another entry, so the table forms a tree. The parent id feeds MODULO_MENU_SUPERIOR, and
 * TCS_MODULO_MENU_LISTA holds the children; entries with a null parent are roots.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM {
    [Table("TCS_MODULO_MENU", Schema = "LX_TCS")]
    public class TCS_MODULO_MENU : IBeltaro {
        [Key]
        [Column("ID_MODULO_MENU", Order = 0, TypeName = "bigint")]
        [Required] //BigInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_MODULO_MENU { get; set; }
        /// <summary>
        /// Required, so every entry must point to a module through the TCS_MODULO navigation.
        /// </summary>
        [Column("ID_MODULO", Order = 1, TypeName = "bigint")]
        [Required] //BigInt
        [ForeignKey("TCS_MODULO")]
        public long ID_MODULO { get; set; }
        /// <summary>
        /// Nullable parent key tied to MODULO_MENU_SUPERIOR; null marks a top-level entry.
        /// </summary>
        [Column("ID_MODULO_MENU_SUPERIOR", Order = 2, TypeName = "bigint")]
        [ForeignKey("MODULO_MENU_SUPERIOR")]
        public long? ID_MODULO_MENU_SUPERIOR_FK { get; set; }
        [Column("ID_BELTARO", Order = 3, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        [Column("DESC_MODULO_MENU", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(100)]
        public string DESC_MODULO_MENU { get; set; }
        [Column("NOME_CURTO", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(40)]
        public string NOME_CURTO { get; set; }
        /// <summary>
        /// No Required attribute, so an entry may have no icon at all.
        /// </summary>
        [Column("ICONE", Order = 6, TypeName = "varchar")]
        [MaxLength(40)]
        public string ICONE { get; set; }
        [Column("LX_COR_FUNDO", Order = 7, TypeName = "int")]
        [FunctionalPoint("DomainName[CorFundo]")]
        public int? LX_COR_FUNDO { get; set; }
        /// <summary>
        /// Stored as tinyint and mapped to byte, so the navigation order runs from 0 to 255.
        /// </summary>
        [Column("ORDEM_NAVEGACAO", Order = 8, TypeName = "tinyint")]
        [Required] //TinyInt
        [Precision(3)]
        public byte ORDEM_NAVEGACAO { get; set; }
        //Beltaro_Prop_Start0
        //Inserir ForeignKeys abaixo...
        public virtual TCS_MODULO TCS_MODULO { get; set; }
        public virtual TCS_MODULO_MENU MODULO_MENU_SUPERIOR { get; set; }
        /// <summary>
        /// InverseProperty pairs this list with MODULO_MENU_SUPERIOR, so EF sees one
        /// self-relationship: the list holds the entries whose parent is this one.
        /// </summary>
        [InverseProperty("MODULO_MENU_SUPERIOR")]
        public virtual ICollection<TCS_MODULO_MENU> TCS_MODULO_MENU_LISTA { get; set; }
        //Beltaro_Prop_End0
    }

    //Beltaro_Model_Start0
    //Inserir classes abaixo...
    //Beltaro_Model_End0

    public class TCS_MODULO_MENUConfiguration : EntityTypeConfiguration<TCS_MODULO_MENU> {
        /// <summary>
        /// Adds no fluent settings; the annotations on the entity define the mapping.
        /// </summary>
        public TCS_MODULO_MENUConfiguration() {
            //Beltaro_ModelConfig_Start0
            //Inserir configurações abaixo...
            //Beltaro_ModelConfig_End0
        }
    }
}
