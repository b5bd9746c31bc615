/*
 * Adds no fluent mapping, so CLIENTE_VAR_BLOQ keeps only its attribute and convention mapping.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    public class CLIENTE_VAR_BLOQConfiguration : EntityTypeConfiguration<CLIENTE_VAR_BLOQ>
    {
        public CLIENTE_VAR_BLOQConfiguration()
        {
        }
    }
}
