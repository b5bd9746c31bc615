namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;

    /// <summary>
    /// Empty; mapping comes from the entity attributes.
    /// </summary>
    public class TCS_AMBIENTE_CONEXAOConfiguration : EntityTypeConfiguration<TCS_AMBIENTE_CONEXAO>
    {
        public TCS_AMBIENTE_CONEXAOConfiguration()
        {
        }
    }
}
