/*
 * Maps the LX_PRD.PRD_ARTIGO_VARIANTE table to an Entity Framework 6 entity. Each row belongs to
 * one PRD_ARTIGO and may point at up to five PRD_ARTIGO_VARIANTE_VALOR rows through nullable slot
 * columns. All five slots target the same type, so each foreign key names its own navigation
 * property, and the InverseProperty attributes on the value entity pair each slot with its own
 * back-collection. The variant is also the parent of PRD_SKU_PRODUTO rows, reached through an
 * inverse collection. The empty configuration class leaves the annotations as the only mapping.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

#endregion

namespace Beltaro.Framework.ControleSistema.BM
{
    [Table("PRD_ARTIGO_VARIANTE", Schema = "LX_PRD")]
    public class PRD_ARTIGO_VARIANTE : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("ID_PRD_VARIANTE", Order = 1, TypeName = "int"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public Int32 ID_PRD_VARIANTE { get; set; }

        [Column("ID_ARTIGO", Order = 2, TypeName = "int"), Required, ForeignKey("PRD_ARTIGO")]
        [Precision(10)]
        public Int32 ID_ARTIGO { get; set; }

        [Column("COD_PRD_VARIANTE", Order = 3, TypeName = "char"), Required(AllowEmptyStrings = true), MaxLength(40)]
        public String COD_PRD_VARIANTE { get; set; }

        [Column("DESC_PRD_VARIANTE", Order = 4, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(250)]
        public String DESC_PRD_VARIANTE { get; set; }

        /// <summary>
        /// Each slot is nullable: a NULL slot means no value row is linked in that position. Slots
        /// are independent, so slot 01 may be empty while slot 03 is set.
        /// </summary>
        [Column("ID_PRD_VARIANTE_VALOR_01", Order = 5, TypeName = "int"), ForeignKey("PRD_VARIANTE_VALOR_01")]
        [Precision(10)]
        public Nullable<Int32> ID_PRD_VARIANTE_VALOR_01 { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_02", Order = 6, TypeName = "int"), ForeignKey("PRD_VARIANTE_VALOR_02")]
        [Precision(10)]
        public Nullable<Int32> ID_PRD_VARIANTE_VALOR_02 { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_03", Order = 7, TypeName = "int"), ForeignKey("PRD_VARIANTE_VALOR_03")]
        [Precision(10)]
        public Nullable<Int32> ID_PRD_VARIANTE_VALOR_03 { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_04", Order = 8, TypeName = "int"), ForeignKey("PRD_VARIANTE_VALOR_04")]
        [Precision(10)]
        public Nullable<Int32> ID_PRD_VARIANTE_VALOR_04 { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_05", Order = 9, TypeName = "int"), ForeignKey("PRD_VARIANTE_VALOR_05")]
        [Precision(10)]
        public Nullable<Int32> ID_PRD_VARIANTE_VALOR_05 { get; set; }

        [Column("INATIVO", Order = 10, TypeName = "bit"), Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }


        /// <summary>
        /// These navigations are declared out of slot order. The binding comes from the ForeignKey
        /// names on the id columns, not from member order, so reordering them changes nothing.
        /// </summary>
        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_05 { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_04 { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_01 { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_02 { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_03 { get; set; }

        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }

        /// <summary>
        /// Pairs with a PRD_ARTIGO_VARIANTE navigation on PRD_SKU_PRODUTO. The collection is not
        /// created here, so it is null on a new instance until it is assigned or loaded.
        /// </summary>
        [InverseProperty("PRD_ARTIGO_VARIANTE")]
        public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA { get; set; }
    }

    public class PRD_ARTIGO_VARIANTEConfiguration : EntityTypeConfiguration<PRD_ARTIGO_VARIANTE>
    {
        public PRD_ARTIGO_VARIANTEConfiguration()
        {
        }
    }
}
