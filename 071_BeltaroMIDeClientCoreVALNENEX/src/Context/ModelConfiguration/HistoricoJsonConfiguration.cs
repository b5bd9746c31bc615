/*
 * Hooks historicoJson into model building without Fluent API rules, so conventions and any
 * attributes on the class alone decide how it is stored.
 */
namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class HistoricoJsonConfiguration : IEntityTypeConfiguration<historicoJson>
    {

        #region Methods
        public void Configure(EntityTypeBuilder<historicoJson> builder)
        {

        }
        #endregion
    }
}
