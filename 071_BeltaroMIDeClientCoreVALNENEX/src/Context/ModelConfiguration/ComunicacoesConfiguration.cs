/*
 * Adds no mapping for Comunicacoes: the empty Configure only lets OnModelCreating register the
 * entity, whose shape then follows EF Core conventions and annotations on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class ComunicacoesConfiguration : IEntityTypeConfiguration<Comunicacoes>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<Comunicacoes> builder)
        {

        }

        #endregion
    }
}
