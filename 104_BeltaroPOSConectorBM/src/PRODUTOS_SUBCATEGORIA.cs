/*
 * Maps a subcategory row, keyed by its category code and its own code, to an Entity Framework 6
 * entity that links up to its PRODUTOS_CATEGORIA and down to the PRODUTOS rows that refer to it.
 * The configuration class adds nothing, so all mapping comes from the attributes.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    [Table("PRODUTOS_SUBCATEGORIA", Schema = "dbo")]
    public class PRODUTOS_SUBCATEGORIA
    {
        [Key, Column("COD_CATEGORIA", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), ForeignKey("PRODUTOS_CATEGORIA"), MaxLength(2)]
        public string COD_CATEGORIA { get; set; }
        /// <summary>
        /// A subcategory code only needs to be unique within its category: the same two-character
        /// code can appear under different COD_CATEGORIA values.
        /// </summary>
        [Key, Column("COD_SUBCATEGORIA", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(2)]
        public string COD_SUBCATEGORIA { get; set; }
        [Column("SUBCATEGORIA_PRODUTO", Order = 2), MaxLength(25)]
        public string SUBCATEGORIA_PRODUTO { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 3), Precision(23), Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        public virtual PRODUTOS_CATEGORIA PRODUTOS_CATEGORIA { get; set; }
        /// <summary>
        /// InverseProperty pairs this collection with the PRODUTOS_SUBCATEGORIA navigation on
        /// PRODUTOS, so EF builds one relationship instead of a second, independent one.
        /// </summary>
        [InverseProperty("PRODUTOS_SUBCATEGORIA")]
        public virtual ICollection<PRODUTOS> PRODUTOS_LISTA { get; set; }

    }

    public class PRODUTOS_SUBCATEGORIAConfiguration : EntityTypeConfiguration<PRODUTOS_SUBCATEGORIA>
    {
        public PRODUTOS_SUBCATEGORIAConfiguration()
        {
        }
    }

}
