/*
 * Maps dated quote values in LX_TCS.TCS_MOEDA_INDICADOR_COTACAO; each row can reference two
 * TCS_MOEDA_INDICADOR rows, one through ID_MOEDA_INDICADOR and one through ID_MOEDA_COTACAO. The
 * configuration class fixes the precision of the quote value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM {
    [Table("TCS_MOEDA_INDICADOR_COTACAO", Schema = "LX_TCS")]
    public class TCS_MOEDA_INDICADOR_COTACAO : IBeltaro {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_MOEDA_INDICADOR_COTACAO", Order = 1, TypeName = "bigint")]
        [Required] //BigInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_MOEDA_INDICADOR_COTACAO { get; set; }
        /// <summary>
        /// Nullable, so a quote may have no indicator; the key feeds the
        /// TCS_MOEDA_COTACAO_INDICADOR navigation.
        /// </summary>
        [Column("ID_MOEDA_INDICADOR", Order = 2, TypeName = "smallint")]
        [ForeignKey("TCS_MOEDA_COTACAO_INDICADOR")]
        [Precision(5)]
        public short? ID_MOEDA_INDICADOR { get; set; }
        /// <summary>
        /// Same pattern for the second reference, through TCS_MOEDA_COTACAO_COTACAO.
        /// </summary>
        [Column("ID_MOEDA_COTACAO", Order = 3, TypeName = "smallint")]
        [ForeignKey("TCS_MOEDA_COTACAO_COTACAO")]
        [Precision(5)]
        public short? ID_MOEDA_COTACAO { get; set; }
        [Column("DATA_COTACAO", Order = 4, TypeName = "datetime")]
        [Required] //DateTime and DateTime2
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_COTACAO { get; set; }
        /// <summary>
        /// numeric(15,6) holds up to 9 integer and 6 decimal digits, for example 123456789.123456.
        /// </summary>
        [Column("COTACAO", Order = 5, TypeName = "numeric")]
        [Required] //Numeric and Decimal
        [Precision(15)]
        [Scale(6)]
        public decimal COTACAO { get; set; }
        //Beltaro_Prop_Start1
        //Inserir ForeignKeys abaixo...
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_COTACAO_INDICADOR { get; set; }
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_COTACAO_COTACAO { get; set; }
        //Beltaro_Prop_End1
    }

    //Beltaro_Model_Start1
    //Inserir classes abaixo...
    //Beltaro_Model_End1

    public class TCS_MOEDA_INDICADOR_COTACAOConfiguration : EntityTypeConfiguration<TCS_MOEDA_INDICADOR_COTACAO> {
        public TCS_MOEDA_INDICADOR_COTACAOConfiguration() {
            // Sets precision 15 and scale 6 in EF's model; without it EF6 would use its default
            // decimal(18,2) and store 1.234567 as 1.23.
            Property(p => p.COTACAO).HasPrecision(15,6);
        }
    }
}
