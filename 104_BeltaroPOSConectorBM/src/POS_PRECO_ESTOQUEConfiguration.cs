/*
 * Fluent Entity Framework configuration for POS_PRECO_ESTOQUE that marks its six decimal
 * properties optional, with precisions matching their attributes.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.MobService.Service;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	public class POS_PRECO_ESTOQUEConfiguration: EntityTypeConfiguration<POS_PRECO_ESTOQUE>
	{
		public POS_PRECO_ESTOQUEConfiguration()
		{

			Property(p => p.STK_SALDO_QTDE).HasPrecision(15, 3).IsOptional();
			Property(p => p.PRECO).HasPrecision(15, 3).IsOptional();
			Property(p => p.PRECO_ORIGINAL).HasPrecision(15, 3).IsOptional();
			// Precision 8 with scale 5 leaves three integer digits, for example 999.99999.
			Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5).IsOptional();
			Property(p => p.DESCONTO_TAB_PRECO).HasPrecision(15, 3).IsOptional();
			// Precision 7 with scale 3 leaves four integer digits, for example 9999.999.
			Property(p => p.PESO).HasPrecision(7 ,3).IsOptional();
		}			
	}	
}
