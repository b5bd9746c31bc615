/*
 * Sets VALOR_DESCONTO and VALOR_ACRESCIMO as optional decimal columns with precision 14 and scale
 * 2, matching the Precision and Scale attributes on POS_PEDIDO_DESCONTO.
 */
namespace Beltaro.POSConector.BM
{
    using System.Linq.Expressions;
    using System.Data.Entity.ModelConfiguration;

    public class POS_PEDIDO_DESCONTOConfiguration : EntityTypeConfiguration<POS_PEDIDO_DESCONTO>
    {
        public POS_PEDIDO_DESCONTOConfiguration()
        {
            this.Property(p => p.VALOR_DESCONTO)
                .HasPrecision(14, 2)
                .IsOptional();

            this.Property(p => p.VALOR_ACRESCIMO)
                .HasPrecision(14, 2)
                .IsOptional();
        }
    }
}
