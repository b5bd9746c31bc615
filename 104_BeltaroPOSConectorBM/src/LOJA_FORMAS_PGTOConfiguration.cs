/*
 * Fluent EF6 mapping that stores VALOR_MINIMO and VALOR_MAXIMO as nullable decimal(14,2), which
 * replaces EF6's default decimal(18,2) for both columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.POSConector.BM
{
    public class LOJA_FORMAS_PGTOConfiguration : EntityTypeConfiguration<LOJA_FORMAS_PGTO>
    {
        public LOJA_FORMAS_PGTOConfiguration()
        {
            this.Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_MAXIMO).HasPrecision(14, 2).IsOptional();
        }
    }
}
