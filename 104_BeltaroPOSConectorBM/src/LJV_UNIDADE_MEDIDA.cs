/*
 * Maps table LJV_UNIDADE_MEDIDA to an Entity Framework 6 entity keyed by an Int16 the caller
 * assigns. It holds names, a symbol and a byte LX_GRANDEZA_UNIDADE, and it exposes the CAT_ARTIGO
 * rows that reference it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;
    
namespace Beltaro.POSConector.BM
{
    [Table("LJV_UNIDADE_MEDIDA")]
    public class LJV_UNIDADE_MEDIDA
    {
        [Key]
        [Column("ID_UNIDADE_MEDIDA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(5)] 
        public Int16 ID_UNIDADE_MEDIDA { get; set; }

        /// <summary>
        /// Nullable and without a ForeignKey attribute, so EF stores it as a plain optional number
        /// and does not link it to another LJV_UNIDADE_MEDIDA row.
        /// </summary>
        [Column("ID_UNIDADE_DERIVADA", Order = 1)]
        [Precision(5)] 
        public Nullable<Int16> ID_UNIDADE_DERIVADA { get; set; }

        [Column("NOME_UNIDADE", Order = 2)]
        [Required(AllowEmptyStrings=true)]
        public string NOME_UNIDADE { get; set; }

        [Column("NOME_UNIDADE_PLURAL", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        public string NOME_UNIDADE_PLURAL { get; set; }

        [Column("SIMBOLO_UNIDADE", Order = 4)]
        [Required(AllowEmptyStrings=true)]
        public string SIMBOLO_UNIDADE { get; set; }

        [Column("LX_GRANDEZA_UNIDADE", Order = 5)]
        [Required]
        [Precision(3)]
        public byte LX_GRANDEZA_UNIDADE { get; set; }

        [Column("LX_HASH", Order = 6)]
        public string LX_HASH { get; set; }
        /// <summary>
        /// InverseProperty names the LJV_UNIDADE_MEDIDA navigation on CAT_ARTIGO, so this
        /// collection and that reference form one relationship.
        /// </summary>
        [InverseProperty("LJV_UNIDADE_MEDIDA")]
        public virtual ICollection<CAT_ARTIGO> CAT_ARTIGO_LISTA { get; set; }
    }

    public class LJV_UNIDADE_MEDIDAConfiguration : EntityTypeConfiguration<LJV_UNIDADE_MEDIDA>
    {
        public LJV_UNIDADE_MEDIDAConfiguration()
        {
        }
    }
}
