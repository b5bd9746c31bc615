/*
 * Applied for status_sefaz during model building; Configure is empty, so its whole mapping comes
 * from EF Core conventions and whatever annotations the class carries.
 */
namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class StatusSefazConfiguration : IEntityTypeConfiguration<status_sefaz>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<status_sefaz> builder)
        {

        }
        #endregion

    }
}
