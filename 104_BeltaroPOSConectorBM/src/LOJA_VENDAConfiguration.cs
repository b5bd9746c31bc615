/*
 * Configures Entity Framework 6 column types for LOJA_VENDA's decimal columns, giving each a fixed
 * precision and scale and marking it optional so its column accepts NULL. Without these calls EF6
 * would map each decimal as decimal(18,2).
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Xml.Serialization;

namespace Beltaro.POSConector.BM
{
    public class LOJA_VENDAConfiguration : EntityTypeConfiguration<LOJA_VENDA>
    {
        public LOJA_VENDAConfiguration()
        {
            this.Property(p => p.COMISSAO).HasPrecision(9, 4).IsOptional();
            this.Property(p => p.DESCONTO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_TIKET).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_VENDA_BRUTA).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_TROCA).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_CANCELADO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_PAGO).HasPrecision(14, 2).IsOptional();
            // Scale 2 of precision 3 leaves one integer digit, so FATOR holds -9.99 to 9.99; a
            // value of 10.00 does not fit.
            this.Property(p => p.FATOR).HasPrecision(3, 2).IsOptional();
            this.Property(p => p.VALOR_IPI).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.QTDE_IXRANO_ACUMULADOS).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.QTDE_IXRANO_RESGATADOS).HasPrecision(7, 2).IsOptional();
            this.Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
        }
    }
}
