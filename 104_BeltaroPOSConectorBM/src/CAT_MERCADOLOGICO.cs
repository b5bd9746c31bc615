/*
 * Maps the CAT_MERCADOLOGICO table for Entity Framework 6 through data annotations. Each row has
 * an application-assigned integer key, a description and up to ten optional foreign keys to
 * CAT_ATRIBUTO_DEFINICAO. Each of those columns is tied by its ForeignKey attribute to one of ten
 * navigation properties of that same type. It also has a collection of CAT_ARTIGO rows that point
 * back at it. The companion configuration class adds no fluent rules.
 */
namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    [Table("CAT_MERCADOLOGICO")]
    public class CAT_MERCADOLOGICO
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means EF neither expects nor reads back a database value,
        /// so the caller must set ID_MERCADOLOGICO before inserting; two new rows left at 0 collide
        /// on the key.
        /// </summary>
        [Key]
        [Column("ID_MERCADOLOGICO", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_MERCADOLOGICO { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets "" pass EF validation while null still fails it, and the column
        /// is mapped NOT NULL.
        /// </summary>
        [Column("DESC_MERCADOLOGICO", Order = 1), Required(AllowEmptyStrings = true)]
        public string DESC_MERCADOLOGICO { get; set; }
        /// <summary>
        /// Column numbers and navigation suffixes do not line up: _01 binds
        /// CAT_ATRIBUTO_DEFINICAO9, _02 binds 7, _03 binds 6 and so on down to _08 binds 1, _09
        /// binds the unsuffixed one and _10 binds 8. Read the attribute, not the name, when
        /// changing a slot.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_01", Order = 2), ForeignKey("CAT_ATRIBUTO_DEFINICAO9")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_01 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_02", Order = 3), ForeignKey("CAT_ATRIBUTO_DEFINICAO7")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_02 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_03", Order = 4), ForeignKey("CAT_ATRIBUTO_DEFINICAO6")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_03 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_04", Order = 5), ForeignKey("CAT_ATRIBUTO_DEFINICAO5")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_04 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_05", Order = 6), ForeignKey("CAT_ATRIBUTO_DEFINICAO4")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_05 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_06", Order = 7), ForeignKey("CAT_ATRIBUTO_DEFINICAO3")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_06 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_07", Order = 8), ForeignKey("CAT_ATRIBUTO_DEFINICAO2")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_07 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_08", Order = 9), ForeignKey("CAT_ATRIBUTO_DEFINICAO1")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_08 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_09", Order = 10), ForeignKey("CAT_ATRIBUTO_DEFINICAO")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_09 { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO_10", Order = 11), ForeignKey("CAT_ATRIBUTO_DEFINICAO8")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ATRIBUTO_DEFINICAO_10 { get; set; }

        /// <summary>
        /// Each of these ten references is the target of exactly one ForeignKey attribute above;
        /// renaming one breaks that string-based link. They are virtual so EF proxies can lazy-load
        /// them when enabled.
        /// </summary>
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO1 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO2 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO3 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO4 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO5 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO6 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO7 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO8 { get; set; }
        public virtual CAT_ATRIBUTO_DEFINICAO CAT_ATRIBUTO_DEFINICAO9 { get; set; }
        /// <summary>
        /// Paired with the CAT_MERCADOLOGICO navigation on CAT_ARTIGO, so EF treats both ends as
        /// one relationship rather than creating a second foreign key.
        /// </summary>
        [InverseProperty("CAT_MERCADOLOGICO")]
        public virtual ICollection<CAT_ARTIGO> CAT_ARTIGO_LISTA { get; set; }
    }

    public class CAT_MERCADOLOGICOConfiguration : EntityTypeConfiguration<CAT_MERCADOLOGICO>
    {

        public CAT_MERCADOLOGICOConfiguration()
        {
        }

    }
}
