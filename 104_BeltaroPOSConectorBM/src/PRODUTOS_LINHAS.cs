/*
 * Maps dbo.PRODUTOS_LINHAS, keyed by the caller-set LINHA text, and exposes the PRODUTOS rows that
 * point back to it.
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
    /// <summary>
    /// Linhas de produto.
    /// </summary>
    [Table("PRODUTOS_LINHAS", Schema = "dbo")]
    public class PRODUTOS_LINHAS
    {
        #region [ Propriedades ]

        /// <summary>
        /// An empty string is allowed, but null is rejected, with a limit of 25 characters.
        /// COD_LINHA below is optional and is not part of the key.
        /// </summary>
        [Key]
        [Column("LINHA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string LINHA { get; set; }

        [Column("COD_LINHA", Order = 1)]
        [MaxLength(3)]
        public string COD_LINHA { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 2)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        #endregion

        #region [ Propriedades de navegação (Chaves estrangeiras) ]

        /// <summary>
        /// Paired with the PRODUTOS_LINHAS navigation on PRODUTOS; on a new object it is null until
        /// loaded or assigned.
        /// </summary>
        [InverseProperty("PRODUTOS_LINHAS")]
        public virtual ICollection<PRODUTOS> PRODUTOS_LISTA { get; set; }

        #endregion

    }
}
