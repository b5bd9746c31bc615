/*
 * Sets decimal(14,10) on the optional PORCENTAGEM_RATEIO and decimal(14,2) on the required
 * VALOR_RATEIO, replacing Entity Framework's default 18,2 once registered.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_PEDIDO_PGTO_RATEIOConfiguration : EntityTypeConfiguration<LJV_PEDIDO_PGTO_RATEIO>
    {
        public LJV_PEDIDO_PGTO_RATEIOConfiguration()
        {
            this.Property(p => p.PORCENTAGEM_RATEIO).HasPrecision(14,10).IsOptional();
            this.Property(p => p.VALOR_RATEIO).HasPrecision(14,2);
        }
    }
}
