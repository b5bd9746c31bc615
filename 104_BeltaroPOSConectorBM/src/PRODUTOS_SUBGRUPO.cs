/*
 * Maps a product subgroup row, keyed by group name and subgroup name, to an Entity Framework 6
 * entity linked to its PRODUTOS_GRUPO and to the PRODUTOS rows that point back to it. Alongside a
 * short code it holds part counts and descriptions, a delivery value, a per-colour flag and
 * quantity limits. The empty configuration class leaves all mapping to the attributes.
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
    [Table("PRODUTOS_SUBGRUPO", Schema = "dbo")]
    public class PRODUTOS_SUBGRUPO
    {
        /// <summary>
        /// The key uses the 25-character group and subgroup names rather than codes, and
        /// GRUPO_PRODUTO alone serves as the foreign key to PRODUTOS_GRUPO.
        /// </summary>
        [Key, Column("GRUPO_PRODUTO", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), ForeignKey("PRODUTOS_GRUPO"), MaxLength(25)]
        public string GRUPO_PRODUTO { get; set; }
        [Key, Column("SUBGRUPO_PRODUTO", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(25)]
        public string SUBGRUPO_PRODUTO { get; set; }
        /// <summary>
        /// CODIGO_SUBGRUPO is required but not part of the key, so nothing in this mapping keeps it
        /// unique. Null fails validation, while an empty string passes.
        /// </summary>
        [Column("CODIGO_SUBGRUPO", Order = 2), Required(AllowEmptyStrings = true), MaxLength(2)]
        public string CODIGO_SUBGRUPO { get; set; }
        [Column("CODIGO_SEQUENCIAL", Order = 3), MaxLength(4)]
        public string CODIGO_SEQUENCIAL { get; set; }
        [Column("NUMERO_PARTES_PRODUTO", Order = 4), Precision(5)]
        public short? NUMERO_PARTES_PRODUTO { get; set; }
        [Column("PARTES_DO_PRODUTO", Order = 5), MaxLength(30)]
        public string PARTES_DO_PRODUTO { get; set; }
        [Column("PARTES_DO_PRODUTO_COM_DROP", Order = 6), MaxLength(30)]
        public string PARTES_DO_PRODUTO_COM_DROP { get; set; }
        [Column("GIRO_ENTREGA", Order = 7), Precision(10)]
        public int? GIRO_ENTREGA { get; set; }
        /// <summary>
        /// As a non-nullable bool, OP_POR_COR always holds a value, false on a new instance, so
        /// Required never fails here.
        /// </summary>
        [Column("OP_POR_COR", Order = 8), Precision(1), Required]
        public bool OP_POR_COR { get; set; }
        [Column("OP_QTDE_MAXIMA", Order = 9), Precision(10)]
        public int? OP_QTDE_MAXIMA { get; set; }
        [Column("OP_QTDE_MINIMA", Order = 10), Precision(10)]
        public int? OP_QTDE_MINIMA { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 11), Precision(23), Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        public virtual PRODUTOS_GRUPO PRODUTOS_GRUPO { get; set; }
        /// <summary>
        /// Pairs with the PRODUTOS_SUBGRUPO navigation on PRODUTOS so both ends describe one
        /// relationship.
        /// </summary>
        [InverseProperty("PRODUTOS_SUBGRUPO")]
        public virtual ICollection<PRODUTOS> PRODUTOS_LISTA { get; set; }

    }

    public class PRODUTOS_SUBGRUPOConfiguration : EntityTypeConfiguration<PRODUTOS_SUBGRUPO>
    {
        /// <summary>
        /// No fluent settings are added here; any that were added would take precedence over the
        /// attributes on the entity.
        /// </summary>
        public PRODUTOS_SUBGRUPOConfiguration()
        {

        }
    }

}
