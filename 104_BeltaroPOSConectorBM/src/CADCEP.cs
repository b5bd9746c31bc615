/*
 * Entity Framework entity mapped to table dbo.CADCEP. It has a database-generated integer key and
 * string columns capped by MaxLength. Most strings are required but accept empty text, while
 * OBS_NOME_LOG, VERSAO_LAYOUT and DATA_IMPORTACAO may be null.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    [Table("CADCEP", Schema = "dbo")]
    public class CADCEP 
    {
        /// <summary>
        /// The database assigns the identity value on insert, so any value set before insert is not
        /// stored.
        /// </summary>
        [Key]
        [Column("ID_CADCEP", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Cadcep")]
        public Int32 ID_CADCEP { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets validation accept "" but still rejects null. The same rule
        /// applies to every required string column below.
        /// </summary>
        [Column("NOME_LOG", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(110)]
        public String NOME_LOG { get; set; }

        [Column("LOCAL_LOG", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public String LOCAL_LOG { get; set; }

        [Column("BAIRRO_1_LOG", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        public String BAIRRO_1_LOG { get; set; }

        [Column("BAIRRO_2_LOG", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        public String BAIRRO_2_LOG { get; set; }

        /// <summary>
        /// CEP5_LOG holds at most 5 characters and CEP8_LOG at most 8, so longer values fail
        /// validation.
        /// </summary>
        [Column("CEP5_LOG", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public String CEP5_LOG { get; set; }

        [Column("CEP8_LOG", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(8)]
        public String CEP8_LOG { get; set; }

        [Column("UF_LOG", Order = 7)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public String UF_LOG { get; set; }

        [Column("TIPO_LOG", Order = 8)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public String TIPO_LOG { get; set; }

        [Column("OBS_NOME_LOG", Order = 9)]
        [MaxLength(50)]
        public String OBS_NOME_LOG { get; set; }

        [Column("DATA_IMPORTACAO", Order = 10)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_IMPORTACAO { get; set; }

        [Column("VERSAO_LAYOUT", Order = 11)]
        [MaxLength(5)]
        public String VERSAO_LAYOUT { get; set; }
    }
}
