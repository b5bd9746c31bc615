/*
 * Registers the EF model setting that stores STK_SALDO_QTDE as decimal(15,3) and lets it be null,
 * matching the property's nullable type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM {
    public class POS_ESTOQUE_SKUConfiguration : EntityTypeConfiguration<POS_ESTOQUE_SKU> {
        public POS_ESTOQUE_SKUConfiguration() {
            this.Property(p => p.STK_SALDO_QTDE).HasPrecision(15, 3).IsOptional();
        }
    }
}
