/*
 * Sets the decimal precision and scale of seventeen properties of PRODUTOS through the Entity
 * Framework 6 fluent API, and lets each of them be saved as NULL. The constructor makes all of its
 * Property calls once, when the configuration object is built. The order of the calls does not
 * matter because each one targets a different property. Fluent settings take precedence over data
 * annotations for the same facet.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class PRODUTOSConfiguration : EntityTypeConfiguration<PRODUTOS>
    {
        public PRODUTOSConfiguration()
        {
            // Precision 7 with scale 3 leaves four digits before the point, so 1234.567 fits but
            // 12345.6 does not, because it needs five integer digits.
            Property(p => p.FATOR_OPERACOES)
                .HasPrecision(7, 3)
                .IsOptional();

            Property(p => p.PESO)
                .HasPrecision(7, 3)
                .IsOptional();

            // Precision 14 with scale 2, used for every CUSTO_REPOSICAO and PRECO value below,
            // allows twelve integer digits and two decimals, so 999999999999.99 is the largest
            // value.
            Property(p => p.CUSTO_REPOSICAO1)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.CUSTO_REPOSICAO2)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.CUSTO_REPOSICAO3)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.CUSTO_REPOSICAO4)
                .HasPrecision(14, 2)
                .IsOptional();

            // Precision 8 with scale 5 leaves three integer digits, so 12.34567 fits but 1234.5
            // does not.
            Property(p => p.FABRICANTE_ICMS_ABATER)
                .HasPrecision(8, 5)
                .IsOptional();

            Property(p => p.TAXA_JUROS_DEFLACIONAR)
                .HasPrecision(8, 5)
                .IsOptional();

            Property(p => p.TAXAS_IMPOSTOS_APLICAR)
                .HasPrecision(8, 5)
                .IsOptional();

            Property(p => p.PRECO_REPOSICAO_1)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_REPOSICAO_2)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_REPOSICAO_3)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_REPOSICAO_4)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_A_VISTA_REPOSICAO_1)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_A_VISTA_REPOSICAO_2)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_A_VISTA_REPOSICAO_3)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.PRECO_A_VISTA_REPOSICAO_4)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.FABRICANTE_FRETE)
                .HasPrecision(8, 5)
                .IsOptional();

        }
    }
}
