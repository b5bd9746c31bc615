/*
 * Fluent EF6 mapping that stores LJ_PLANO_FINANC.VALOR_TAC as a nullable decimal(14,2), so values
 * go up to 999999999999.99.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.POSConector.BM
{
    public class LJ_PLANO_FINANCConfiguration : EntityTypeConfiguration<LJ_PLANO_FINANC>
    {
        public LJ_PLANO_FINANCConfiguration()
        {
            this.Property(p => p.VALOR_TAC).HasPrecision(14, 2).IsOptional();

        }
    }
}
