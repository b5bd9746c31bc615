/*
 * Maps dbo.PRODUTOS_GRUPO, keyed by the caller-set GRUPO_PRODUTO, and exposes the
 * PRODUTOS_SUBGRUPO rows that point back to it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("PRODUTOS_GRUPO", Schema = "dbo")]
    public class PRODUTOS_GRUPO
    {
        #region [ Propriedades ]

        /// <summary>
        /// A caller-set key of up to 25 characters. CODIGO_GRUPO below is a separate required
        /// column that is not part of the key, so EF does not treat it as unique.
        /// </summary>
        [Key]
        [Column("GRUPO_PRODUTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string GRUPO_PRODUTO { get; set; }

        [Column("CODIGO_GRUPO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public string CODIGO_GRUPO { get; set; }

        [Column("VARIA_TEMPO_TAMANHO", Order = 2)]
        [Precision(10)]
        public int? VARIA_TEMPO_TAMANHO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 3)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        #endregion

        #region [ Propriedades de navegação (Chaves estrangeiras) ]

        /// <summary>
        /// Paired by InverseProperty with the PRODUTOS_GRUPO navigation on PRODUTOS_SUBGRUPO; on a
        /// new object it is null until loaded or assigned.
        /// </summary>
        [InverseProperty("PRODUTOS_GRUPO")]
        public virtual ICollection<PRODUTOS_SUBGRUPO> PRODUTOS_SUBGRUPO_LISTA { get; set; }

        #endregion

    }
}
