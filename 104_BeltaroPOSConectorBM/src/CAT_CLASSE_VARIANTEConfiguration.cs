/*
 * Entity Framework 6 fluent configuration for CAT_CLASSE_VARIANTE that adds no rules, leaving its
 * mapping to annotations and conventions.
 */
namespace Beltaro.POSConector.BM
{

    using System.Data.Entity.ModelConfiguration;

    public class CAT_CLASSE_VARIANTEConfiguration:EntityTypeConfiguration <CAT_CLASSE_VARIANTE>
    {

        public CAT_CLASSE_VARIANTEConfiguration()
        {
        }
    }
}
