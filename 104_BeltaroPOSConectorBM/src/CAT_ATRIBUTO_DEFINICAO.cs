/*
 * Maps CAT_ATRIBUTO_DEFINICAO, whose rows can form a tree through a nullable parent id. It also
 * exposes the rows of CAT_ATRIBUTO and CAT_MERCADOLOGICO that reference each definition. The
 * configuration class is empty, so the data annotations decide keys, links and pairings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("CAT_ATRIBUTO_DEFINICAO")]
    public class CAT_ATRIBUTO_DEFINICAO
    {
        [Key]
        [Column("ID_ATRIBUTO_DEFINICAO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [PrecisionAttribute(10)]
        public Int32 ID_ATRIBUTO_DEFINICAO { get; set; }
        /// <summary>
        /// A null parent id makes the row a root of the tree. Otherwise the id must name an
        /// existing definition, which is reached through CAT_ATRIBUTO_DEFINICAO1.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_SUPERIOR", Order = 1)]
        [ForeignKey("CAT_ATRIBUTO_DEFINICAO1")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_DEFINICAO_SUPERIOR { get; set; }
        [Column("DESC_ATRIBUTO_DEFINICAO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_ATRIBUTO_DEFINICAO { get; set; }
        [Column("DESC_RESUMIDA_ATRIBUTO", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_RESUMIDA_ATRIBUTO { get; set; }

        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO1 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<CAT_ATRIBUTO> CAT_ATRIBUTO_LISTA { get; set; }
        /// <summary>
        /// No InverseProperty is set on this collection, so EF conventions decide whether it
        /// becomes the child side of the parent link.
        /// </summary>
        public virtual ICollection<CAT_ATRIBUTO_DEFINICAO> CAT_ATRIBUTO_DEFINICAO_LISTA { get; set; }
        /// <summary>
        /// The ten CAT_MERCADOLOGICO collections each match one numbered navigation on
        /// CAT_MERCADOLOGICO. For example, a row that points here through CAT_ATRIBUTO_DEFINICAO3
        /// shows up only in CAT_MERCADOLOGICO_LISTA3. One row can therefore appear in several of
        /// these lists when several of its slots reference the same definition.
        /// </summary>
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO1")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA1 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO2")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA2 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO3")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA3 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO4")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA4 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO5")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA5 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO6")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA6 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO7")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA7 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO8")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA8 { get; set; }
        [InverseProperty("CAT_ATRIBUTO_DEFINICAO9")]
        public virtual ICollection<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO_LISTA9 { get; set; }
    }

    public class CAT_ATRIBUTO_DEFINICAOConfiguration : EntityTypeConfiguration<CAT_ATRIBUTO_DEFINICAO>
    {
        public CAT_ATRIBUTO_DEFINICAOConfiguration()
        {
        }
    }
}
