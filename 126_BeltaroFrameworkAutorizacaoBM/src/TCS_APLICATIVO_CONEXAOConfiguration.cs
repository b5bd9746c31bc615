/*
 * Adds no fluent mapping for TCS_APLICATIVO_CONEXAO, so attributes and conventions decide it.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class TCS_APLICATIVO_CONEXAOConfiguration : EntityTypeConfiguration<TCS_APLICATIVO_CONEXAO>
    {
        public TCS_APLICATIVO_CONEXAOConfiguration()
        {
        }
    }
}
