using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "Excesso" table.
    /// </summary>
    [Table("Excesso", Schema = "dbo")]
    public class Excesso
    {
        /// <summary>
        /// Constructor to initialize the "not null" fields
        /// </summary>
        public Excesso()
        {
            // Guarda starts at 0 rather than null, so a new row is marked as not passed on. The
            // other nullable flags start as null.
            this.Guarda = (int?)(0);
			
        }
        
        /// <summary>
        /// Identificador do registro
        /// </summary>
        [Key]
        [Column("id_Excesso", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_Excesso { get; set; }
        
        /// <summary>
        /// Indica contindencia quando 1
        /// </summary>
        [Column("Contingecia", Order = 1)]
        public int? Contingecia { get; set; }
        
        /// <summary>
        /// Data em que foi marcada a danfe como contingencia
        /// </summary>
        [Column("DataContingencia", Order = 2)]
        public DateTime? DataContingencia { get; set; }
        
        /// <summary>
        /// Informa que o registro foi passado para frente para o SAT enviar no Job pois o excesso ocorreu
        /// </summary>
        [Column("Guarda", Order = 3)]
        public int? Guarda { get; set; }
        
        /// <summary>
        /// DatatimeGuarda
        /// </summary>
        [Column("DataGuarda", Order = 4)]
        public DateTime? DataGuarda { get; set; }
        
        /// <summary>
        /// Sinaliza que, no momento do envio, o processo que insert o regsitro não havia terminado
        /// </summary>
        [Column("ProcessoIncompleto", Order = 5)]
        public int? ProcessoIncompleto { get; set; }
        
        /// <summary>
        /// Each nullable int flag here has a nullable date column beside it; they are separate
        /// columns and are not set together.
        /// </summary>
        [Column("DataProcessoIncompleto", Order = 6)]
        public DateTime? DataProcessoIncompleto { get; set; }
        
        [Column("IntegracaoSAP", Order = 7)]
        public int? IntegracaoSAP { get; set; }
        
        [Column("DataIntegracaoSAP", Order = 8)]
        public DateTime? DataIntegracaoSAP { get; set; }
    }
}
