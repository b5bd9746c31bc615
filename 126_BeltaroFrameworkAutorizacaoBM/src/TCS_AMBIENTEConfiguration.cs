/*
 * Adds no fluent mapping for TCS_AMBIENTE, leaving attributes and conventions.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class TCS_AMBIENTEConfiguration : EntityTypeConfiguration<TCS_AMBIENTE>
    {
        public TCS_AMBIENTEConfiguration()
        {
        }
    }
}
