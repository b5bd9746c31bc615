namespace Beltaro.UXPromocao.BM
{

    using System.Data.Entity.ModelConfiguration;

    public class CAT_SKU_CODIGO_BARRAConfiguration : EntityTypeConfiguration<CAT_SKU_CODIGO_BARRA>
    {
        /// <summary>
        /// Empty; all mapping sits in attributes.
        /// </summary>
        public CAT_SKU_CODIGO_BARRAConfiguration()
        {
        }
    }
}
