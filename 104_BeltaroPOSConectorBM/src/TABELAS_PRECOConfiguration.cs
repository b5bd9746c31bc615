/*
 * Maps PORCENTAGEM_TABELA_BASE as an optional decimal with precision 8 and scale 5, which allows
 * up to 999.99999.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    public class TABELAS_PRECOConfiguration : EntityTypeConfiguration<TABELAS_PRECO> 
    {
        public TABELAS_PRECOConfiguration()
        {
            Property(p => p.PORCENTAGEM_TABELA_BASE).HasPrecision(8, 5).IsOptional();
        }
    }
}
