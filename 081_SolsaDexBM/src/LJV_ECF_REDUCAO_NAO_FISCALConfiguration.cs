/*
 * Sets VALOR_NAO_FISCAL to decimal(14,2), nullable, through the fluent API, once this is added to
 * the model builder's configurations.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_ECF_REDUCAO_NAO_FISCALConfiguration : EntityTypeConfiguration<LJV_ECF_REDUCAO_NAO_FISCAL>
    {
        public LJV_ECF_REDUCAO_NAO_FISCALConfiguration()
        {
			this.Property(p => p.VALOR_NAO_FISCAL).HasPrecision(14, 2).IsOptional();
        }
    }
}
