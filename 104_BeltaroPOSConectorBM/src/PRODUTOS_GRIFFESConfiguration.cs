/*
 * Gives PRODUTOS_GRIFFES.ROYALTIES precision 8 and scale 5 through the fluent API, so 12.34567
 * fits but 1234.5 does not. The rest of the entity is left to its attributes and conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class PRODUTOS_GRIFFESConfiguration : EntityTypeConfiguration<PRODUTOS_GRIFFES>
    {
        public PRODUTOS_GRIFFESConfiguration()
        {
            Property(p => p.ROYALTIES)
                .HasPrecision(8, 5)
                .IsOptional();

        }
    }
}
