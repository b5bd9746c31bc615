/*
 * Sets GT_INICIAL and GT_FINAL to decimal(17,2) and both VALOR_VENDA columns to decimal(14,2), all
 * nullable, once this is registered with the model builder.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_ECF_REDUCAOConfiguration : EntityTypeConfiguration<LJV_ECF_REDUCAO>
    {
        public LJV_ECF_REDUCAOConfiguration()
        {
			this.Property(p => p.GT_INICIAL).HasPrecision(17, 2).IsOptional();
			this.Property(p => p.GT_FINAL).HasPrecision(17, 2).IsOptional();
			this.Property(p => p.VALOR_VENDA_BRUTA).HasPrecision(14, 2).IsOptional();
			this.Property(p => p.VALOR_VENDA_LIQUIDA).HasPrecision(14, 2).IsOptional();
        }
    }
}
