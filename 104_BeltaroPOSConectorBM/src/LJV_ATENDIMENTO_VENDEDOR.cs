/*
 * Maps LJV_ATENDIMENTO_VENDEDOR rows to an Entity Framework 6 entity through data annotations.
 * Each row links one LJV_ATENDIMENTO, through ID_ATENDIMENTO and its navigation, to an ID_VENDEDOR
 * value. The configuration class adds no fluent mappings, so the attributes carry the whole
 * mapping.
 */
namespace Beltaro.POSConector.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ATENDIMENTO_VENDEDOR")]
    public class LJV_ATENDIMENTO_VENDEDOR :IBeltaro
    {
        /// <summary>
        /// An application-assigned string key; EF will not expect the database to generate it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ID_ATENDIMENTO_VENDEDOR", Order = 0)]
        [Required(AllowEmptyStrings = true)]
        public string ID_ATENDIMENTO_VENDEDOR { get; set; }


        [Required(AllowEmptyStrings = true)]
        [Column("ID_ATENDIMENTO", Order = 1)]
        [ForeignKey("LJV_ATENDIMENTO")]
        public string ID_ATENDIMENTO { get; set; }


        /// <summary>
        /// A plain int with no navigation property, so EF maps no relationship for it, and 0 passes
        /// validation.
        /// </summary>
        [Column("ID_VENDEDOR", Order = 2)]
        [Required]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }


        [Column("ID_BELTARO", Order = 3)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
    
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }
    }

    // ----------------------------------------------------------------------------------- 
    // 
    // 	Use as classes abaixo para implementar configurações do EntityFramework ou DataAnnotations nas classes geradas, nunca altere a classe gerada diretamente. 
    // 
    // ----------------------------------------------------------------------------------- 

    public class LJV_ATENDIMENTO_VENDEDORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ATENDIMENTO_VENDEDOR>
    {
        public LJV_ATENDIMENTO_VENDEDORConfiguration()
        {
        }
    }
}
