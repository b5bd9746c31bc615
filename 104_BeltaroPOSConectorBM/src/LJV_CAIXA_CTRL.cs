/*
 * Maps LJV_CAIXA_CTRL rows to an Entity Framework 6 entity through data annotations and exposes
 * the LJV_ATENDIMENTO rows that reference each one. ID_GERENTE_PERIODO, ID_OPERADOR_CAIXA and
 * ID_TERMINAL are required ints with no navigation, so EF maps no relationship for them. The
 * configuration class is empty.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_CAIXA_CTRL")]
    public class LJV_CAIXA_CTRL :IBeltaro
    {
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ID_CAIXA_CTRL", Order = 0)]
        [Required(AllowEmptyStrings = true)]
        public string ID_CAIXA_CTRL { get; set; }


        [Column("ID_BELTARO", Order = 1)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }


        [Column("ID_GERENTE_PERIODO", Order = 2)]
        [Required]
        [Precision(10)]
        public int ID_GERENTE_PERIODO { get; set; }


        [Column("ID_OPERADOR_CAIXA", Order = 3)]
        [Required]
        [Precision(10)]
        public int ID_OPERADOR_CAIXA { get; set; }


        /// <summary>
        /// A required string that is not the key. AllowEmptyStrings lets an empty value pass
        /// validation, but null does not.
        /// </summary>
        [Column("ID_CONTROLE", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public string ID_CONTROLE { get; set; }


        [Column("ID_TERMINAL", Order = 5)]
        [Required]
        [Precision(10)]
        public int ID_TERMINAL { get; set; }


        [Column("DATA_HORA_ABERTURA", Order = 6)]
        [Required]
        public System.DateTime DATA_HORA_ABERTURA { get; set; }


        /// <summary>
        /// The only nullable date here, so a row may be saved with DATA_HORA_ABERTURA set and this
        /// left null.
        /// </summary>
        [Column("DATA_HORA_FECHAMENTO", Order = 7)]
        public Nullable<System.DateTime> DATA_HORA_FECHAMENTO { get; set; }


        [Column("MOBILE", Order = 8)]
        [Required]
        public bool MOBILE { get; set; }
        
        /// <summary>
        /// InverseProperty pairs this collection with the LJV_CAIXA_CTRL navigation on
        /// LJV_ATENDIMENTO, so EF treats both ends as one relationship instead of two.
        /// </summary>
        [InverseProperty("LJV_CAIXA_CTRL")]
        public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA { get; set; }
    }

    // ----------------------------------------------------------------------------------- 
    // 
    // 	Use as classes abaixo para implementar configurações do EntityFramework ou DataAnnotations nas classes geradas, nunca altere a classe gerada diretamente. 
    // 
    // ----------------------------------------------------------------------------------- 

    public class LJV_CAIXA_CTRLConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_CAIXA_CTRL>
    {
        public LJV_CAIXA_CTRLConfiguration()
        {
        }
    }
}
