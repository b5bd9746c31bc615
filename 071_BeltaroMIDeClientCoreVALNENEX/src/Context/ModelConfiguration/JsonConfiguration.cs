/*
 * Registers json with the model through an empty Configure, so its table, key and columns follow
 * EF Core conventions and class annotations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class JsonConfiguration : IEntityTypeConfiguration<json>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<json> builder)
        {

        }

        #endregion
    }
}
