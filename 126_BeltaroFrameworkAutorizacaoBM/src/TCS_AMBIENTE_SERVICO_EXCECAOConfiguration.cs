/*
 * Adds no fluent mapping for TCS_AMBIENTE_SERVICO_EXCECAO, so attributes and conventions decide
 * it.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class TCS_AMBIENTE_SERVICO_EXCECAOConfiguration : EntityTypeConfiguration<TCS_AMBIENTE_SERVICO_EXCECAO>
    {
        public TCS_AMBIENTE_SERVICO_EXCECAOConfiguration()
        {
        }
    }
}
