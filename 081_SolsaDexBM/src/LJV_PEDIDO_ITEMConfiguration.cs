/*
 * Replaces Entity Framework's default decimal(18,2) mapping for the item's quantities and amounts,
 * once added to the model builder's configurations.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_PEDIDO_ITEMConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ITEM>
    {
        public LJV_PEDIDO_ITEMConfiguration()
        {
            // Quantities use 10,3 and stay required because their properties are non-nullable
            // decimals; 1234567.125 fits.
            this.Property(p => p.QTDE_LIQUIDA_ITEM).HasPrecision(10,3);
            this.Property(p => p.QTDE_ENTREGAR_ITEM).HasPrecision(10,3);
            this.Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14,2).IsOptional();
            this.Property(p => p.DESCONTO_ITEM).HasPrecision(14,2).IsOptional();
            this.Property(p => p.VALOR_ITEM).HasPrecision(14,2).IsOptional();
            this.Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.TAXA_MANUSEIO).HasPrecision(14, 2).IsOptional();
        }
    }
}
