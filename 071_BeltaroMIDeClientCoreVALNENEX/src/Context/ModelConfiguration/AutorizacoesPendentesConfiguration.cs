/*
 * Hooks autorizacoesPendentes into the context's model building with an empty Configure, so the
 * entity keeps the table, key and column types that EF Core conventions give it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class AutorizacoesPendentesConfiguration : IEntityTypeConfiguration<autorizacoesPendentes>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<autorizacoesPendentes> builder)
        {

        }

        #endregion
    }
}
