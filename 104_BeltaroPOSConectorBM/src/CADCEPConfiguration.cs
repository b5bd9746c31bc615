/*
 * Adds no fluent mapping, so CADCEP keeps only its attribute and convention mapping.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    public class CADCEPConfiguration : EntityTypeConfiguration<CADCEP>
    {
        public CADCEPConfiguration()
        {
        }
    }
}
