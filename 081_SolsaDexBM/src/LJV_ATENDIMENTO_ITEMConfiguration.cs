/*
 * Sets, through the fluent API, the precision and scale of the decimal columns of
 * LJV_ATENDIMENTO_ITEM and marks most of them optional. Fluent settings take precedence over data
 * annotations in Entity Framework 6, so these become the column types.
 */
namespace SolsaDex.BM {
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq.Expressions;

    
    public class LJV_ATENDIMENTO_ITEMConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ITEM> {

        public LJV_ATENDIMENTO_ITEMConfiguration() {
                // Precision 10 with scale 3 leaves room for 7 digits before the point, for example
                // 9999999.999. This is the only column not marked optional here, so its
                // nullability comes from the property's own type and attributes.
                this.Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
                this.Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
                this.Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
                this.Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
                // The apportionment share uses (13, 10), which leaves 3 integer digits, while the
                // money columns keep 2 decimals.
                this.Property(p => p.PORCENTAGEM_ITEM_RATEIO).HasPrecision(13, 10).IsOptional();
                this.Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
                this.Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
                this.Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
                this.Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
                this.Property(p => p.TAXA_MANUSEIO).HasPrecision(14, 2).IsOptional();
		}
	}

}
