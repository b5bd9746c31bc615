/*
 * Maps dbo.PRODUTOS_GRIFFES, keyed by the caller-set GRIFFE text, and lists the PRODUTOS rows that
 * refer to it. Its only decimal, ROYALTIES, gets its precision from PRODUTOS_GRIFFESConfiguration.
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
    /// Griffes dos produtos.
    /// </summary>
    [Table("PRODUTOS_GRIFFES", Schema = "dbo")]
    public class PRODUTOS_GRIFFES
    {
        #region [ Propriedades ]

        /// <summary>
        /// A caller-set key of up to 25 characters; an empty string is allowed, but null is not.
        /// </summary>
        [Key]
        [Column("GRIFFE", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string GRIFFE { get; set; }

        /// <summary>
        /// LICENCIADO and LICENCIADOR are both required, so a null in either one fails EF
        /// validation on SaveChanges, while an empty string passes.
        /// </summary>
        [Column("LICENCIADO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string LICENCIADO { get; set; }

        /// <summary>
        /// The Precision and Scale attributes come from Beltaro.Tools. The fluent HasPrecision in
        /// the configuration is what Entity Framework applies.
        /// </summary>
        [Column("ROYALTIES", Order = 2)]
        [Precision(8)]
        [Scale(5)]
        public decimal? ROYALTIES { get; set; }

        [Column("LICENCIADOR", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string LICENCIADOR { get; set; }

        /// <summary>
        /// Optional and at most 3 characters, unlike the 25-character key.
        /// </summary>
        [Column("COD_GRIFFE", Order = 4)]
        [MaxLength(3)]
        public string COD_GRIFFE { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 5)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        #endregion

        #region [ Propriedades de navegação (Chaves estrangeiras) ]

        /// <summary>
        /// Paired by InverseProperty with the PRODUTOS_GRIFFES navigation on PRODUTOS; on a new
        /// object it is null until loaded or assigned.
        /// </summary>
        [InverseProperty("PRODUTOS_GRIFFES")]
        public virtual ICollection<PRODUTOS> PRODUTOS_LISTA { get; set; }

        #endregion

    }
}
