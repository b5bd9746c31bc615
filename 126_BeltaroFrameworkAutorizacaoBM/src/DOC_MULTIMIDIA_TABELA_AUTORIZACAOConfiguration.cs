/*
 * Adds no fluent mapping for DOC_MULTIMIDIA_TABELA_AUTORIZACAO, so its attributes and Entity
 * Framework conventions decide it.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class DOC_MULTIMIDIA_TABELA_AUTORIZACAOConfiguration : EntityTypeConfiguration<DOC_MULTIMIDIA_TABELA_AUTORIZACAO>
    {
        public DOC_MULTIMIDIA_TABELA_AUTORIZACAOConfiguration()
        {
        }
    }
}
