/*
 * Entity for dbo.CLIENTE_VAR_CONCEITOS, keyed by the CONCEITO string. Its CLIENTES_VAREJO_LISTA
 * collection is paired with the CLIENTE_VAR_CONCEITOS navigation on CLIENTES_VAREJO.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    [Table("CLIENTE_VAR_CONCEITOS", Schema = "dbo")]
    public class CLIENTE_VAR_CONCEITOS 
    {
        /// <summary>
        /// The key is not database-generated, so callers set CONCEITO themselves, up to 25
        /// characters, with empty text accepted.
        /// </summary>
        [Key]
        [Column("CONCEITO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public String CONCEITO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 1)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 2)]
        [Precision(10)]
        public Int32? LX_STATUS_REGISTRO { get; set; }

        /// <summary>
        /// InverseProperty ties this collection to the CLIENTE_VAR_CONCEITOS property on
        /// CLIENTES_VAREJO, so EF maps both ends as one relationship.
        /// </summary>
        [InverseProperty("CLIENTE_VAR_CONCEITOS")]
        public virtual ICollection<CLIENTES_VAREJO> CLIENTES_VAREJO_LISTA { get; set; }
    }
}
