/*
 * Maps dbo.PRODUTOS_CATEGORIA, keyed by a two-character COD_CATEGORIA, and exposes as a collection
 * the subcategories that point back to it.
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
    [Table("PRODUTOS_CATEGORIA", Schema = "dbo")]
    public class PRODUTOS_CATEGORIA
    {
        #region [ Propriedades ]

        /// <summary>
        /// The caller supplies this key, not the database. It may be an empty string, but not null
        /// and not longer than 2 characters.
        /// </summary>
        [Key]
        [Column("COD_CATEGORIA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public string COD_CATEGORIA { get; set; }

        [Column("CATEGORIA_PRODUTO", Order = 1)]
        [MaxLength(25)]
        public string CATEGORIA_PRODUTO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 2)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        #endregion

        #region [ Propriedades de navegação (Chaves estrangeiras) ]

        /// <summary>
        /// InverseProperty pairs this collection with the PRODUTOS_CATEGORIA navigation on
        /// PRODUTOS_SUBCATEGORIA, so renaming that property without updating this string makes
        /// model building fail. The collection is never created here, so on a new object it is null
        /// until EF or the caller fills it.
        /// </summary>
        [InverseProperty("PRODUTOS_CATEGORIA")]
        public virtual ICollection<PRODUTOS_SUBCATEGORIA> PRODUTOS_SUBCATEGORIA_LISTA { get; set; }

        #endregion

    }
}
