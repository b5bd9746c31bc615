using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// Holds no fluent mapping; the attributes define this entity.
    /// </summary>
    public class PRM_PROMOCAO_ESCALA_VALORESConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_ESCALA_VALORES>
    {
        public PRM_PROMOCAO_ESCALA_VALORESConfiguration()
        {
        }
    }
}
