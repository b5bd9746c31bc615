/*
 * Entity Framework 6 configuration for CAT_MULTIMIDIA that adds no fluent rules.
 */
namespace Beltaro.POSConector.BM
{

    using System.Data.Entity.ModelConfiguration;

    public class CAT_MULTIMIDIAConfiguration : EntityTypeConfiguration<CAT_MULTIMIDIA>
    {
        public CAT_MULTIMIDIAConfiguration()
        {
        }
    }
}
