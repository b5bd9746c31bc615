/*
 * The constructor is empty, so TBC_GRUPO_ECONOMICO is mapped only from its attributes and EF6
 * conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Runtime.CompilerServices;

namespace Beltaro.Framework.ControleSistema.BM
{
    public class TBC_GRUPO_ECONOMICOConfiguration : EntityTypeConfiguration<TBC_GRUPO_ECONOMICO>
    {
        public TBC_GRUPO_ECONOMICOConfiguration()
        {
        }
    }
}
