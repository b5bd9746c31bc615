/*
 * Registers no fluent rules for PRM_PROMOCAO, so the entity's attributes alone define its mapping.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    public class PRM_PROMOCAOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO>
    {
        public PRM_PROMOCAOConfiguration()
        {
		}
	}
}
