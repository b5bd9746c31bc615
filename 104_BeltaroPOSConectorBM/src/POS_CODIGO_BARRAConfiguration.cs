/*
 * Configures how Entity Framework maps POS_CODIGO_BARRA: the PESO column gets decimal precision 7
 * and scale 3 and is marked optional, so it may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM {
    public class POS_CODIGO_BARRAConfiguration: EntityTypeConfiguration<POS_CODIGO_BARRA>
    {
        public POS_CODIGO_BARRAConfiguration()
        {
            // Precision 7 with scale 3 allows weights up to 9999.999.
            Property(p => p.PESO).HasPrecision(7, 3).IsOptional();
        }
    }
}
