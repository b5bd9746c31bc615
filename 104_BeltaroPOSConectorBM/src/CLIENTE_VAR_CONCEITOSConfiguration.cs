/*
 * Adds no fluent mapping, so CLIENTE_VAR_CONCEITOS keeps only its attribute and convention
 * mapping.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    public class CLIENTE_VAR_CONCEITOSConfiguration : EntityTypeConfiguration<CLIENTE_VAR_CONCEITOS>
    {
        public CLIENTE_VAR_CONCEITOSConfiguration()
        {
        }
    }
}
