/*
 * Maps ID_FILIAL_PFJ to the column of the same name, repeating the attribute, and because fluent
 * settings win over annotations a rename must change both.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Runtime.CompilerServices;

namespace Beltaro.Framework.ControleSistema.BM
{
    public class TBC_FILIALConfiguration : EntityTypeConfiguration<TBC_FILIAL>
    {
        public TBC_FILIALConfiguration()
        {
            Property(e => e.ID_FILIAL_PFJ).HasColumnName("ID_FILIAL_PFJ");
        }
    }
}
