/*
 * Sets the precision and scale of the six nullable decimal columns of PRD_SKU_PRODUTO through the
 * EF6 fluent API, which takes precedence over data annotations and replaces the default
 * decimal(18,2) mapping. IsOptional keeps each column nullable, matching the Nullable<decimal>
 * properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Runtime.CompilerServices;

namespace Beltaro.Framework.ControleSistema.BM
{
    public class PRD_SKU_PRODUTOConfiguration : EntityTypeConfiguration<PRD_SKU_PRODUTO>
    {
        public PRD_SKU_PRODUTOConfiguration()
        {
            Property(p => p.MULTIPLO_UNIDADE).HasPrecision(9, 3).IsOptional();
            Property(p => p.PESO_BRUTO).HasPrecision(7, 3).IsOptional();
            Property(p => p.PESO_LIQUIDO).HasPrecision(7, 3).IsOptional();
            Property(p => p.QTDE_MIN_COMPRA).HasPrecision(15, 5).IsOptional();
            Property(p => p.QTDE_MULTIPLO_COMPRA).HasPrecision(15, 5).IsOptional();
            Property(p => p.QTDE_LOTE_ECONOMICO_COMPRA).HasPrecision(15, 5).IsOptional();
        }
    }
}
