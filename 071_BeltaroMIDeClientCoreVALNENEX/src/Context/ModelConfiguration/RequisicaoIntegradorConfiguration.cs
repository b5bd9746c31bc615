/*
 * Applied for requisicaoIntegrador during model building; the empty Configure leaves its table
 * name, key and columns to EF Core conventions and annotations on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class RequisicaoIntegradorConfiguration : IEntityTypeConfiguration<requisicaoIntegrador>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<requisicaoIntegrador> builder)
        {

        }
        #endregion
    }
}
