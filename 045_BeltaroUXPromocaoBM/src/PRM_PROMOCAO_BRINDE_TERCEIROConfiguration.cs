/*
 * Fluent mapping for PRM_PROMOCAO_BRINDE_TERCEIRO that sets one decimal column. It applies only
 * when registered with the model builder.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    public class PRM_PROMOCAO_BRINDE_TERCEIROConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_BRINDE_TERCEIRO>
    {
        public PRM_PROMOCAO_BRINDE_TERCEIROConfiguration()
        {
			// Keeps the cost at two decimal places and nullable.
			Property(p => p.VALOR_CUSTO_OFERTA).HasPrecision(14, 2).IsOptional();
		}
	}
}
