/*
 * Maps dbo.LOJA_PEDIDO_VENDEDOR rows to an EF6 entity whose key spans four caller-supplied
 * columns, ordered by Column Order: CODIGO_FILIAL_ORIGEM, PEDIDO, ID_VENDEDOR and VENDEDOR. No
 * navigation property or foreign key is declared here. The configuration class adds no fluent
 * rules, so the mapping rests on the attributes alone.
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
    [Table("LOJA_PEDIDO_VENDEDOR", Schema = "dbo")]
    public class LOJA_PEDIDO_VENDEDOR
    {
        [Column("CODIGO_FILIAL_ORIGEM", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(6)]
        public System.String CODIGO_FILIAL_ORIGEM { get; set; }
        [Column("PEDIDO", Order = 1), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required, Precision(10)]
        public System.Int32 PEDIDO { get; set; }
        /// <summary>
        /// ID_VENDEDOR and VENDEDOR are both key parts, so one PEDIDO can hold several rows, one
        /// for each distinct pair of these values.
        /// </summary>
        [Column("ID_VENDEDOR", Order = 2), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required, Precision(5)]
        public System.Int16 ID_VENDEDOR { get; set; }
        [Column("VENDEDOR", Order = 3), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(4)]
        public System.String VENDEDOR { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 4), Precision(23), Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        [Column("TIPO_VENDEDOR", Order = 5), Precision(5)]
        public System.Int16? TIPO_VENDEDOR { get; set; }
        [Column("CODIGO_CLIENTE", Order = 6), MaxLength(14)]
        public System.String CODIGO_CLIENTE { get; set; }
        /// <summary>
        /// AUSENTE is nullable, so an unset value is stored as null rather than false.
        /// </summary>
        [Column("AUSENTE", Order = 7), Precision(1)]
        public System.Boolean? AUSENTE { get; set; }
    }

    public class LOJA_PEDIDO_VENDEDORConfiguration : EntityTypeConfiguration<LOJA_PEDIDO_VENDEDOR>
    {
        public LOJA_PEDIDO_VENDEDORConfiguration()
        {

        }
    }
}
