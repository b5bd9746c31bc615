/*
 * Maps table LJV_TERMINAL to an Entity Framework 6 entity keyed by an int that the caller
 * supplies. It holds ID_LOJA, a code, a description, an inactive flag and optional connection
 * settings. No navigation properties or foreign key attributes are declared, so ID_LOJA is stored
 * as a plain number.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;
    
namespace Beltaro.POSConector.BM
{
    [Table("LJV_TERMINAL")]
    public class LJV_TERMINAL
    {
        /// <summary>
        /// DatabaseGeneratedOption.None stops EF from treating the int key as an identity column,
        /// so the application must assign ID_TERMINAL itself, and a duplicate value fails on
        /// insert.
        /// </summary>
        [Key]
        [Column("ID_TERMINAL", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_TERMINAL { get; set; }

        [Column("ID_LOJA", Order = 1)]
        [Required]
        [Precision(10)]
        public int ID_LOJA { get; set; }

        [Column("COD_TERMINAL", Order = 2)]
        [Required(AllowEmptyStrings=true)]
        public string COD_TERMINAL { get; set; }

        [Column("DESC_TERMINAL", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        public string DESC_TERMINAL { get; set; }

        /// <summary>
        /// Non-nullable bool, so an unset flag saves as false.
        /// </summary>
        [Column("INATIVO", Order = 4)]
        [Required]
        public bool INATIVO { get; set; }

        [Column("HOSTNAME", Order = 5)]
        public string HOSTNAME { get; set; }

        [Column("ENDERECO_IP", Order = 6)]
        public string ENDERECO_IP { get; set; }

        [Column("ECF_PORTA", Order = 7)]
        public string ECF_PORTA { get; set; }

        /// <summary>
        /// Nullable int, so null leaves the speed unset instead of storing 0.
        /// </summary>
        [Column("ECF_VELOCIDADE", Order = 8)]
        [Precision(10)]
        public Nullable<int> ECF_VELOCIDADE { get; set; }

        [Column("TEF_TERMINAL", Order = 9)]
        public string TEF_TERMINAL { get; set; }

        [Column("TEF_PORTA_PINPAD", Order = 10)]
        public string TEF_PORTA_PINPAD { get; set; }

        [Column("IP_TERMINAL", Order = 11)]
        public string IP_TERMINAL { get; set; }
    }

    public class LJV_TERMINALConfiguration : EntityTypeConfiguration<LJV_TERMINAL>
    {
        public LJV_TERMINALConfiguration()
        {
        }
    }
}
