/*
 * Adds no fluent settings, so LJV_ECF_REDUCAO_GERENCIAL relies on its attributes and EF
 * conventions alone.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_ECF_REDUCAO_GERENCIALConfiguration : EntityTypeConfiguration<LJV_ECF_REDUCAO_GERENCIAL>
    {
        public LJV_ECF_REDUCAO_GERENCIALConfiguration()
        {
        }
    }
}
