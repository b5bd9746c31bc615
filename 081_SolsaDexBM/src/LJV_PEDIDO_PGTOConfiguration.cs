/*
 * Gives the optional VALOR column decimal(14,2) instead of Entity Framework's default 18,2.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_PEDIDO_PGTOConfiguration : EntityTypeConfiguration<LJV_PEDIDO_PGTO>
    {
        public LJV_PEDIDO_PGTOConfiguration()
        {
            this.Property(p => p.VALOR).HasPrecision(14,2).IsOptional();
        }
    }
}
