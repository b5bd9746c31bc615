/*
 * Sets EF decimal precision and scale for the quantity, price, discount, weight, tax rate and
 * discount-limit properties of POS_PEDIDO_ITEM, and marks the nullable ones optional. The values
 * agree with the Precision and Scale attributes on the entity.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    public class POS_PEDIDO_ITEMConfiguration : EntityTypeConfiguration<POS_PEDIDO_ITEM>
    {
        public POS_PEDIDO_ITEMConfiguration()
        {
            // In EF6, fluent settings take precedence over data annotations, so a change made here
            // wins over the entity's attributes.
            Property(p => p.QTDE).HasPrecision(10, 3);
            Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.QTDE_ENTREGAR_ITEM).HasPrecision(10, 3);
            Property(p => p.PESO).HasPrecision(7, 3).IsOptional();
            Property(p => p.ALIQUOTA).HasPrecision(4, 2);
            Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5).IsOptional();
        }
    }
}
