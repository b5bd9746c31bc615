/*
 * This configuration is empty, so LJV_ECF_OPERACAO_DETALHE gets its dbo table and columns from
 * attributes and EF conventions alone.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_ECF_OPERACAO_DETALHEConfiguration : EntityTypeConfiguration<LJV_ECF_OPERACAO_DETALHE>
    {
        public LJV_ECF_OPERACAO_DETALHEConfiguration()
        {
        }
    }
}
