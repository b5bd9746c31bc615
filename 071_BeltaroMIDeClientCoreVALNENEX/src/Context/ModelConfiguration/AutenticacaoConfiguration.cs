/*
 * Applied in OnModelCreating for Autenticacao; the empty Configure leaves every mapping detail to
 * EF Core conventions and whatever attributes the Autenticacao class declares.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class AutenticacaoConfiguration : IEntityTypeConfiguration<Autenticacao>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<Autenticacao> builder)
        {

        }

        #endregion
    }
}
