/*
 * Applied for RetornoAutorizacoes when the model is built; Configure adds nothing, so EF Core
 * conventions and class attributes alone define how this entity is stored.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class RetornoAutorizacoesConfiguration : IEntityTypeConfiguration<RetornoAutorizacoes>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<RetornoAutorizacoes> builder)
        {
        }

        #endregion
    }
}
