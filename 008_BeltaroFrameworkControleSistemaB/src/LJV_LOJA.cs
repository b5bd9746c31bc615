using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Maps to LX_LJV.LJV_LOJA, the stores: each belongs to a branch (TBC_FILIAL), an economic
    /// group and optionally a brand network, and its terminals (LJV_TERMINAL) point to it.
    /// </summary>
    [Table("LJV_LOJA", Schema = "LX_LJV")]
    public class LJV_LOJA : IBeltaro, IGpecon
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("ID_LOJA", Order = 1, TypeName = "int"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public Int32 ID_LOJA { get; set; }

        [Column("COD_LOJA", Order = 2, TypeName = "char"), Required(AllowEmptyStrings = true), MaxLength(6)]
        public String COD_LOJA { get; set; }

        [Column("ID_FILIAL_PFJ", Order = 3, TypeName = "int"), Required, ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public Int32 ID_FILIAL_PFJ { get; set; }

        [Column("ID_GPECON", Order = 4, TypeName = "int"), Required, ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public Int32 ID_GPECON { get; set; }

        [Column("ID_BANDEIRA_REDE", Order = 5, TypeName = "int"), ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public Nullable<Int32> ID_BANDEIRA_REDE { get; set; }

        [Column("ID_STK_DEPOSITO", Order = 6, TypeName = "int")]
        [Precision(10)]
        public Nullable<Int32> ID_STK_DEPOSITO { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
    }

    public class LJV_LOJAConfiguration : EntityTypeConfiguration<LJV_LOJA>
    {
        public LJV_LOJAConfiguration()
        {
        }
    }
}
