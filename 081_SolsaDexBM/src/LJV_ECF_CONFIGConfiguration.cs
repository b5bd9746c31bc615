/*
 * Sets GT_USUARIO to decimal(17,2), nullable, for LJV_ECF_CONFIG once this is added to the model's
 * configurations.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_ECF_CONFIGConfiguration : EntityTypeConfiguration<LJV_ECF_CONFIG>
    {
        public LJV_ECF_CONFIGConfiguration()
        {
			this.Property(p => p.GT_USUARIO).HasPrecision(17, 2).IsOptional();
        }
    }
}
