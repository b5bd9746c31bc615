/*
 * Fluent EF6 mapping that sets the precision of every decimal property on LOJA_OPERACOES_VENDA and
 * marks each one nullable, matching the Precision and Scale attributes on the entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.POSConector.BM
{
    public class LOJA_OPERACOES_VENDAConfiguration : EntityTypeConfiguration<LOJA_OPERACOES_VENDA>
    {
        public LOJA_OPERACOES_VENDAConfiguration()
        {
            this.Property(p => p.DESCONTO_OPERACAO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PORCENTAGEM_ABATER_COMISSAO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.DESCONTO_POR_ITEM).HasPrecision(5, 2).IsOptional();
            // This is the one exception, with five decimal places, so 999.99999 is its largest
            // value.
            this.Property(p => p.LIMITE_DESCONTO_GERENTE).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.LIMITE_DESCONTO_ITEM).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.LIMITE_DESCONTO_ITEM_GERENTE).HasPrecision(5, 2).IsOptional();
        }
    }
}
