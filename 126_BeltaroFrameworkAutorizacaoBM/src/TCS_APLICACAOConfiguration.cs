/*
 * Adds no fluent mapping for TCS_APLICACAO, leaving attributes and conventions.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class TCS_APLICACAOConfiguration : EntityTypeConfiguration<TCS_APLICACAO>
    {
        public TCS_APLICACAOConfiguration()
        {
        }
    }
}
