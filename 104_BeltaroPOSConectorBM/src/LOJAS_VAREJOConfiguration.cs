/*
 * This fluent configuration is empty, so LOJAS_VAREJO is mapped entirely by the attributes on its
 * entity class.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.POSConector.BM
{
    public class LOJAS_VAREJOConfiguration : EntityTypeConfiguration<LOJAS_VAREJO>
    {
        public LOJAS_VAREJOConfiguration()
        {
        }
    }
}
