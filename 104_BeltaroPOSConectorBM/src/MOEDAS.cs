/*
 * Maps dbo.MOEDAS rows to an EF6 entity keyed by the caller-supplied MOEDA code. It also exposes
 * the LOJA_PEDIDO_PGTO rows that point back to each row. The configuration class adds no fluent
 * rules.
 */
using Beltaro.MobService.Service;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    [Table("MOEDAS", Schema = "dbo")]
    public class MOEDAS
    {
        [Column("MOEDA", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(6)]
        public System.String MOEDA { get; set; }
        [Column("INDICA_PADRAO", Order = 1), Required, Precision(1)]
        public System.Boolean INDICA_PADRAO { get; set; }
        [Column("NOME_MOEDA", Order = 2), MaxLength(25)]
        public System.String NOME_MOEDA { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 3), Precision(23), Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        [Column("LX_STATUS_REGISTRO", Order = 4), Precision(10)]
        public System.Int32? LX_STATUS_REGISTRO { get; set; }
        /// <summary>
        /// InverseProperty pairs this collection with the MOEDAS navigation property on
        /// LOJA_PEDIDO_PGTO, so EF6 treats both ends as one relationship instead of inferring a
        /// second one. Being virtual allows the collection to be loaded lazily through a proxy.
        /// </summary>
        [InverseProperty("MOEDAS")]
        public virtual ICollection<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO_LISTA { get; set; }
    }

    public class MOEDASConfiguration : EntityTypeConfiguration<MOEDAS>
    {
        public MOEDASConfiguration()
        {

        }
    }
}
