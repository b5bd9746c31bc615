/*
 * Entity for dbo.CLIENTE_VAR_BLOQ, keyed by the TIPO_BLOQUEIO string. Its CLIENTES_VAREJO_LISTA
 * collection is paired with the CLIENTE_VAR_BLOQ navigation on CLIENTES_VAREJO.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    [Table("CLIENTE_VAR_BLOQ", Schema = "dbo")]
    public class CLIENTE_VAR_BLOQ 
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must supply this key, up to 25 characters,
        /// with empty text accepted.
        /// </summary>
        [Key]
        [Column("TIPO_BLOQUEIO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public String TIPO_BLOQUEIO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 1)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 2)]
        [Precision(10)]
        public Int32? LX_STATUS_REGISTRO { get; set; }

        /// <summary>
        /// InverseProperty names the matching property on CLIENTES_VAREJO, so EF maps both ends as
        /// one relationship.
        /// </summary>
        [InverseProperty("CLIENTE_VAR_BLOQ")]
        public virtual ICollection<CLIENTES_VAREJO> CLIENTES_VAREJO_LISTA { get; set; }
    }
}
