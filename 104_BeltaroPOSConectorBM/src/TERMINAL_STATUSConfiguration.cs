/*
 * Registers an Entity Framework configuration for TERMINAL_STATUS that adds nothing beyond the
 * attribute mappings.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    public class TERMINAL_STATUSConfiguration : EntityTypeConfiguration<TERMINAL_STATUS> 
    {
        public TERMINAL_STATUSConfiguration()
        {
        }
    }
}
