/*
 * Registers no fluent settings, so TBC_BANDEIRA_REDE is mapped only from its data annotations and
 * EF6 conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Runtime.CompilerServices;

namespace Beltaro.Framework.ControleSistema.BM
{
    public class TBC_BANDEIRA_REDEConfiguration : EntityTypeConfiguration<TBC_BANDEIRA_REDE>
    {
        public TBC_BANDEIRA_REDEConfiguration()
        {
        }
    }
}
