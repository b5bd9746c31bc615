/*
 * Applied for Excesso in OnModelCreating with an empty Configure, so this entity is mapped only by
 * conventions and any attributes on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class ExcessoConfiguration : IEntityTypeConfiguration<Excesso>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<Excesso> builder)
        {
        }

        #endregion
    }
}
