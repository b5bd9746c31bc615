/*
 * Adds no fluent mapping for TCS_APLICACAO_VERSAO_HISTORICO, so attributes and conventions decide
 * it.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class TCS_APLICACAO_VERSAO_HISTORICOConfiguration : EntityTypeConfiguration<TCS_APLICACAO_VERSAO_HISTORICO>
    {
        public TCS_APLICACAO_VERSAO_HISTORICOConfiguration()
        {
        }
    }
}
