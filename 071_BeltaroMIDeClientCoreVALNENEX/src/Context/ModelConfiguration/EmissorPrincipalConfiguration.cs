/*
 * Registers EmissorPrincipal in the model with no Fluent API rules; its key and columns follow EF
 * Core conventions and whatever attributes the class carries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class EmissorPrincipalConfiguration : IEntityTypeConfiguration<EmissorPrincipal>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<EmissorPrincipal> builder)
        {

        }

        #endregion
    }
}
