/*
 * Refers to ConciliacaoPendente by full type name, as its DbSet does; the empty Configure leaves
 * its mapping to EF Core conventions once OnModelCreating applies it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    public class ConciliacaoPendenteConfiguration : IEntityTypeConfiguration<Beltaro.MIDe.Client.Core.VALNENEX.Model.ConciliacaoPendente>
    {
        public void Configure(EntityTypeBuilder<Beltaro.MIDe.Client.Core.VALNENEX.Model.ConciliacaoPendente> builder)
        {

        }
    }
}
