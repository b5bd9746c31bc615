/*
 * Narrows two emit columns: cRegTrib and cRegTribISSQN are each given precision 1 and scale 0, a
 * single digit with no decimals. Both are marked optional, so their columns accept null.
 */
using System.Linq.Expressions;

using Beltaro.MIDe.Client.Core.VALNENEX.EFCoreContext.Helper;
using Beltaro.MIDe.Client.Core.VALNENEX.Model;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    public class EmitConfiguration : IEntityTypeConfiguration<emit>
    {

        public void Configure(EntityTypeBuilder<emit> builder)
        {
            builder.Property(p => p.cRegTrib).HasPrecision(1, 0).IsRequired(false);
            builder.Property(p => p.cRegTribISSQN).HasPrecision(1, 0).IsRequired(false);
        }
    }
}
