/*
 * Sets decimal(14,2) on both optional amounts through the fluent API once added to the model
 * builder's configurations; 14,2 allows up to 999,999,999,999.99.
 */
namespace SolsaDex.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class LJV_PEDIDO_ENTREGA_LISTAConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ENTREGA_LISTA>
    {
        public LJV_PEDIDO_ENTREGA_LISTAConfiguration()
        {
            this.Property(p => p.VALOR_FRETE).HasPrecision(14,2).IsOptional();
            this.Property(p => p.VALOR_TOTAL_LIQUIDO).HasPrecision(14,2).IsOptional();
        }
    }
}
