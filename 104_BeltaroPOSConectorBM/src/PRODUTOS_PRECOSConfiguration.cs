/*
 * Sets, through the EF6 fluent API, the precision and scale of each of the ten decimal properties
 * of PRODUTOS_PRECOS, and lets each of them be NULL. The values repeat the Precision and Scale
 * attributes on the entity, so the two places need to change together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class PRODUTOS_PRECOSConfiguration : EntityTypeConfiguration<PRODUTOS_PRECOS>
    {
        public PRODUTOS_PRECOSConfiguration()
        {
            // The four PRECO values and the four PRECO_LIQUIDO values share precision 14 and scale
            // 2, allowing up to 999999999999.99.
            Property(p => p.PRECO1)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO2)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO3)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO4)
                .HasPrecision(14, 2)
                .IsOptional();

            // Without this call EF6 would fall back to its default decimal(18,2), so a value such
            // as 0.12345 would not keep its last three digits.
            Property(p => p.LIMITE_DESCONTO)
                .HasPrecision(8, 5)
                .IsOptional();

            Property(p => p.PROMOCAO_DESCONTO)
                .HasPrecision(8, 5)
                .IsOptional();

            Property(p => p.PRECO_LIQUIDO1)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_LIQUIDO2)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_LIQUIDO3)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_LIQUIDO4)
                .HasPrecision(14, 2)
                .IsOptional();

        }
    }
}
