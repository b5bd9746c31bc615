/*
 * Fluent EF6 mapping for LJV_TIPO_PGTO's three decimal columns. It takes effect only once added to
 * a DbModelBuilder's configurations.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    public class LJV_TIPO_PGTOConfiguration : EntityTypeConfiguration<LJV_TIPO_PGTO>
    {
        public LJV_TIPO_PGTOConfiguration()
        {
			Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_MAXIMO).HasPrecision(14, 2).IsOptional();
			// Without this line, EF6's default decimal mapping of (18, 2) would round the
			// tolerance to two places.
			Property(p => p.TOLERANCIA_PORCENTAGEM).HasPrecision(13, 10).IsOptional();
		}
	}
}
