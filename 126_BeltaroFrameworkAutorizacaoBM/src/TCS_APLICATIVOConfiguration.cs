/*
 * Adds no fluent mapping for TCS_APLICATIVO, leaving attributes and conventions.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class TCS_APLICATIVOConfiguration : EntityTypeConfiguration<TCS_APLICATIVO>
    {
        public TCS_APLICATIVOConfiguration()
        {
        }
    }
}
