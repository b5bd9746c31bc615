/*
 * Maps dbo.LX_ADMINISTRADORAS_CARTAO rows to an EF6 entity keyed by the caller-supplied
 * LX_COD_ADMINISTRADORA. The empty configuration class leaves the whole mapping to the attributes.
 */
using Beltaro.MobService.Service;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    [Table("LX_ADMINISTRADORAS_CARTAO", Schema = "dbo")]
    public class LX_ADMINISTRADORAS_CARTAO
    {
        [Column("LX_COD_ADMINISTRADORA", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(5)]
        public System.String LX_COD_ADMINISTRADORA { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings makes validation reject null but accept an empty string,
        /// up to 40 characters.
        /// </summary>
        [Column("LX_ADMINISTRADORA", Order = 1), Required(AllowEmptyStrings = true), MaxLength(40)]
        public System.String LX_ADMINISTRADORA { get; set; }
        [Column("LX_STATUS_REGISTRO", Order = 2), Precision(10)]
        public System.Int32? LX_STATUS_REGISTRO { get; set; }
    }

    public class LX_ADMINISTRADORAS_CARTAOConfiguration : EntityTypeConfiguration<LX_ADMINISTRADORAS_CARTAO>
    {
        public LX_ADMINISTRADORAS_CARTAOConfiguration()
        {

        }
    }
}
