/*
 * Registers administradoras through ClientCoreDBContext.OnModelCreating; Configure is empty, so
 * its table, columns and key come from EF Core conventions and any annotations on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class AdministradorasConfiguration : IEntityTypeConfiguration<administradoras>
    {
        #region Methods

        public void Configure(EntityTypeBuilder<administradoras> builder)
        {

        }
        #endregion
    }
}
