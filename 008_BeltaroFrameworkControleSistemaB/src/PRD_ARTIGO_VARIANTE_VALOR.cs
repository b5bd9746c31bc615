/*
 * Maps the LX_PRD.PRD_ARTIGO_VARIANTE_VALOR table to an Entity Framework 6 entity holding one
 * attribute value for a PRD_ARTIGO, with its code and descriptions. Variants reference these rows
 * through five numbered slots. This entity exposes one back-collection per slot, so a value row
 * can list the variants that use it in each position. The configuration class is empty, leaving
 * the annotations as the full mapping.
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
    [Table("PRD_ARTIGO_VARIANTE_VALOR", Schema = "LX_PRD")]
    public class PRD_ARTIGO_VARIANTE_VALOR : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR", Order = 1, TypeName = "int"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public Int32 ID_PRD_VARIANTE_VALOR { get; set; }

        /// <summary>
        /// The mapping does not require a variant's value rows to share the variant's ID_ARTIGO.
        /// </summary>
        [Column("ID_ARTIGO", Order = 2, TypeName = "int"), Required, ForeignKey("PRD_ARTIGO")]
        [Precision(10)]
        public Int32 ID_ARTIGO { get; set; }

        /// <summary>
        /// Unlike ID_ARTIGO, this id and ID_ATRIBUTO carry no ForeignKey attribute, so no
        /// relationship or navigation is mapped for them here.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", Order = 3, TypeName = "int"), Required]
        [Precision(10)]
        public Int32 ID_ATRIBUTO_DEFINICAO { get; set; }

        [Column("ID_ATRIBUTO", Order = 4, TypeName = "int"), Required]
        [Precision(10)]
        public Int32 ID_ATRIBUTO { get; set; }

        [Column("COD_ATRIBUTO", Order = 5, TypeName = "char"), Required(AllowEmptyStrings = true), MaxLength(10)]
        public String COD_ATRIBUTO { get; set; }

        [Column("DESC_ATRIBUTO", Order = 6, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_ATRIBUTO { get; set; }

        [Column("DESC_ATRIBUTO_RESUMIDO", Order = 7, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_ATRIBUTO_RESUMIDO { get; set; }

        [Column("INATIVO", Order = 8, TypeName = "bit"), Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }


        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }

        /// <summary>
        /// Each InverseProperty must name the matching slot navigation on PRD_ARTIGO_VARIANTE. For
        /// example, a variant with slots 01 and 03 both set to this row appears in both the 01 and
        /// the 03 collections.
        /// </summary>
        [InverseProperty("PRD_VARIANTE_VALOR_01")]
        public virtual ICollection<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE_VALOR_01 { get; set; }

        [InverseProperty("PRD_VARIANTE_VALOR_02")]
        public virtual ICollection<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE_VALOR_02 { get; set; }

        [InverseProperty("PRD_VARIANTE_VALOR_03")]
        public virtual ICollection<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE_VALOR_03 { get; set; }

        [InverseProperty("PRD_VARIANTE_VALOR_04")]
        public virtual ICollection<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE_VALOR_04 { get; set; }

        [InverseProperty("PRD_VARIANTE_VALOR_05")]
        public virtual ICollection<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE_VALOR_05 { get; set; }
    }

    public class PRD_ARTIGO_VARIANTE_VALORConfiguration : EntityTypeConfiguration<PRD_ARTIGO_VARIANTE_VALOR>
    {
        public PRD_ARTIGO_VARIANTE_VALORConfiguration()
        {
        }
    }
}
