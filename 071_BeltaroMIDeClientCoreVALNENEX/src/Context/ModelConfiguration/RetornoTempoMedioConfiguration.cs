/*
 * Lets OnModelCreating register RetornoTempoMedio without Fluent API rules; its table, key and
 * column types follow conventions and attributes on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class RetornoTempoMedioConfiguration : IEntityTypeConfiguration<RetornoTempoMedio>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<RetornoTempoMedio> builder)
        {
        }
        #endregion
    }
}
