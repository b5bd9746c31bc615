/*
 * Adds no fluent mapping, so CLIENTE_VAR_ENDERECOS keeps only its attribute and convention
 * mapping.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    public class CLIENTE_VAR_ENDERECOSConfiguration : EntityTypeConfiguration<CLIENTE_VAR_ENDERECOS>
    {
        public CLIENTE_VAR_ENDERECOSConfiguration()
        {
        }
    }
}
