/*
 * Adds no fluent mapping for DOC_MULTIMIDIA_AUTORIZACAO, so its attributes and Entity Framework
 * conventions decide it.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class DOC_MULTIMIDIA_AUTORIZACAOConfiguration : EntityTypeConfiguration<DOC_MULTIMIDIA_AUTORIZACAO>
    {
        public DOC_MULTIMIDIA_AUTORIZACAOConfiguration()
        {
        }
    }
}
