/*
 * Applied for IntegracaoSAP when the model is built; the empty Configure leaves its whole mapping
 * to EF Core conventions and attributes on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class IntegracaoSAPConfiguration : IEntityTypeConfiguration<IntegracaoSAP>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<IntegracaoSAP> builder)
        {

        }

        #endregion
    }
}
