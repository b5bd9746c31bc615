/*
 * Applied for configuracoes during model building; Configure sets nothing, so Fluent API mapping
 * changes for this entity belong in that empty method.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class ConfiguracoesConfiguration : IEntityTypeConfiguration<configuracoes>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<configuracoes> builder)
        {

        }
        #endregion
    }
}
