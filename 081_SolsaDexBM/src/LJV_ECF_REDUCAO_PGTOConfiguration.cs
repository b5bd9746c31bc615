/*
 * Sets VALOR_PGTO to decimal(14,2), nullable, through the fluent API, matching its attributes once
 * this is registered.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_ECF_REDUCAO_PGTOConfiguration : EntityTypeConfiguration<LJV_ECF_REDUCAO_PGTO>
    {
        public LJV_ECF_REDUCAO_PGTOConfiguration()
        {
			this.Property(p => p.VALOR_PGTO).HasPrecision(14, 2).IsOptional();
        }
    }
}
