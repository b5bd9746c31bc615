/*
 * Maps table LJV_REPOSITORIO_DOCUMENTO as a standalone Entity Framework 6 entity with a string key
 * set by the caller, a required ID_CAIXA_CTRL and optional text columns. It declares no foreign
 * keys or navigation properties.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;
    
namespace Beltaro.POSConector.BM
{
    [Table("LJV_REPOSITORIO_DOCUMENTO")]
    public class LJV_REPOSITORIO_DOCUMENTO
    {
        [Key]
        [Column("ID_DOCUMENTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        public string ID_DOCUMENTO { get; set; }

        /// <summary>
        /// ID_CAIXA_CTRL is required but carries no ForeignKey attribute, so EF treats it as a
        /// plain column and checks no related row.
        /// </summary>
        [Column("ID_CAIXA_CTRL", Order = 1)]
        [Required(AllowEmptyStrings=true)]
        public string ID_CAIXA_CTRL { get; set; }

        [Column("ID_ECF_OPERACAO", Order = 2)]
        public string ID_ECF_OPERACAO { get; set; }

        [Column("ID_ATENDIMENTO", Order = 3)]
        public string ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// Nullable, so a row may be saved without a document type.
        /// </summary>
        [Column("LX_TIPO_DOCUMENTO", Order = 4)]
        [Precision(5)] 
        public Nullable<Int16> LX_TIPO_DOCUMENTO { get; set; }

        [Column("CONTEUDO_DOCUMENTO", Order = 5)]
        public string CONTEUDO_DOCUMENTO { get; set; }

        [Column("DIRETORIO_DOCUMENTO", Order = 6)]
        public string DIRETORIO_DOCUMENTO { get; set; }
    }

    public class LJV_REPOSITORIO_DOCUMENTOConfiguration : EntityTypeConfiguration<LJV_REPOSITORIO_DOCUMENTO>
    {
        public LJV_REPOSITORIO_DOCUMENTOConfiguration()
        {
        }
    }
}
