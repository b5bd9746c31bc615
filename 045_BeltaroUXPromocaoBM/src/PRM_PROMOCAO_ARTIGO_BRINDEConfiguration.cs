/*
 * Adds no fluent rules for PRM_PROMOCAO_ARTIGO_BRINDE, so its annotations govern the mapping
 * unchanged.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    public class PRM_PROMOCAO_ARTIGO_BRINDEConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_ARTIGO_BRINDE>
    {
        public PRM_PROMOCAO_ARTIGO_BRINDEConfiguration()
        {
		}
	}
}
