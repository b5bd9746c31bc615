/*
 * Maps dbo.PARAMETROS_LOJA rows to an EF6 entity that holds one value for each pair of PARAMETRO
 * and CODIGO_FILIAL, keyed in that order. No navigation property links it to PARAMETROS, so
 * finding matching rows across the two tables means comparing PARAMETRO values. The configuration
 * class adds no fluent rules.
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
    [Table("PARAMETROS_LOJA", Schema = "dbo")]
    public class PARAMETROS_LOJA
    {
        [Column("PARAMETRO", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(25)]
        public System.String PARAMETRO { get; set; }
        /// <summary>
        /// Both key parts are strings the caller supplies. Each is capped by MaxLength (25 and 6),
        /// and null fails validation.
        /// </summary>
        [Column("CODIGO_FILIAL", Order = 1), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(6)]
        public System.String CODIGO_FILIAL { get; set; }
        [Column("VALOR_ATUAL", Order = 2), Required(AllowEmptyStrings = true), MaxLength(100)]
        public System.String VALOR_ATUAL { get; set; }
        [Column("PERMITE_ALTERAR_NA_LOJA", Order = 3), Required, Precision(1)]
        public System.Boolean PERMITE_ALTERAR_NA_LOJA { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 4), Precision(23), Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        /// <summary>
        /// LX_STATUS_PARAMETRO is a nullable byte, so it holds 0 to 255 or null.
        /// </summary>
        [Column("LX_STATUS_PARAMETRO", Order = 5), Precision(3)]
        public System.Byte? LX_STATUS_PARAMETRO { get; set; }
    }

    public class PARAMETROS_LOJAConfiguration : EntityTypeConfiguration<PARAMETROS_LOJA>
    {
        public PARAMETROS_LOJAConfiguration()
        {

        }
    }
}
