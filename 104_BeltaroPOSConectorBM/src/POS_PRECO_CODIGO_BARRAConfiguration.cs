/*
 * Registers EF model settings for three decimal properties: LIMITE_DESCONTO as decimal(8,5) and
 * both prices as decimal(14,2), all optional, matching the Precision and Scale attributes on
 * POS_PRECO_CODIGO_BARRA.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM {
    public class POS_PRECO_CODIGO_BARRAConfiguration : EntityTypeConfiguration<POS_PRECO_CODIGO_BARRA> {
        public POS_PRECO_CODIGO_BARRAConfiguration() {
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.PRECO_ORIGINAL).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.PRECO).HasPrecision(14, 2).IsOptional();
        }
    }
}
