namespace Beltaro.UXPromocao.BM
{

    using System.Data.Entity.ModelConfiguration;

    public class CAT_SKUConfiguration : EntityTypeConfiguration<CAT_SKU>
    {

        /// <summary>
        /// The fluent precision values repeat the Precision and Scale attributes, so change both
        /// together. With scale 3, (7,3) allows up to 9999.999.
        /// </summary>
        public CAT_SKUConfiguration()
        {

            Property(p => p.MULTIPLO_UNIDADE).HasPrecision(9, 3).IsOptional();
            Property(p => p.PESO_BRUTO).HasPrecision(7, 3).IsOptional();
            Property(p => p.PESO_LIQUIDO).HasPrecision(7, 3).IsOptional();
            Property(p => p.STK_SALDO_QTDE).HasPrecision(15, 3).IsOptional();

        }
    }
}
