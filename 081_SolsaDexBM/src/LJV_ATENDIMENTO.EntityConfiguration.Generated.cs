/*
 * Fluent configuration for LJV_ATENDIMENTO, applied once it is added to the model builder's
 * configurations. Its constructor gives eleven decimal properties a precision and scale and marks
 * them optional, matching the entity's attributes.
 */
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
public class LJV_ATENDIMENTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO>
{
	public LJV_ATENDIMENTOConfiguration()
	{
		// Default Properties
		Property(p => p.QTDE_MERCADORIA_SERVICO).HasPrecision(10, 3).IsOptional();
		// Every money column uses (14, 2), two decimal places. Quantity alone uses three decimal
		// places.
		Property(p => p.VALOR_MERCADORIA_SERVICO).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_DESCONTO_SUBTOTAL).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_ACRESCIMO_SUBTOTAL).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_CUPOM_FISCAL).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_ITENS_RECEBIMENTO).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_ITENS_PEDIDO).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();
		Property(p => p.VALOR_DESCONTO_ITENS).HasPrecision(14, 2).IsOptional();
	}
}

}
