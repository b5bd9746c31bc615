/*
 * Sets decimal precision and scale on the five nullable discount-limit properties of
 * POS_OPERACAO_VENDA and marks each one optional, matching the Precision and Scale attributes on
 * that class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class POS_OPERACAO_VENDAConfiguration: EntityTypeConfiguration<POS_OPERACAO_VENDA>
    {
        public POS_OPERACAO_VENDAConfiguration()
        {
            // Precision 5 with scale 2 allows values up to 999.99.
            Property(p => p.LIMITE_DESCONTO).HasPrecision(5, 2).IsOptional();
            Property(p => p.LIMITE_DESCONTO_ITEM).HasPrecision(5, 2).IsOptional();
            Property(p => p.LIMITE_DESCONTO_ITEM_GERENTE).HasPrecision(5, 2).IsOptional();
    		// Scale 5 leaves three integer digits, allowing values up to 999.99999.
    		Property(p => p.LIMITE_DESCONTO_GERENTE).HasPrecision(8, 5).IsOptional();
            Property(p => p.DESCONTO_OPERACAO).HasPrecision(5, 2).IsOptional();
        }   
    }
}
