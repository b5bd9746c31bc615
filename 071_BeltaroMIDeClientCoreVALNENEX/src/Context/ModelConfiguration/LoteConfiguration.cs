/*
 * Applied for Lote in OnModelCreating; Configure sets no rules, leaving the mapping to conventions
 * and whatever attributes the Lote class declares.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class LoteConfiguration : IEntityTypeConfiguration<Lote>
    {
        #region Methods

        public void Configure(EntityTypeBuilder<Lote> builder)
        {
        }

        #endregion
    }
}
