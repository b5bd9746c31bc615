/*
 * Registers comunicacoesHist when the context builds its model; with Configure empty, conventions
 * and class annotations alone decide its table, primary key and column types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class ComunicacoesHistConfiguration : IEntityTypeConfiguration<comunicacoesHist>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<comunicacoesHist> builder)
        {

        }
        #endregion
    }
}
