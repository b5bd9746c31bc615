/*
 * Registers RetornoConsulta with the model; its empty Configure leaves key, columns and
 * nullability to EF Core conventions and any annotations on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class RetornoConsultaConfiguration : IEntityTypeConfiguration<RetornoConsulta>
    {
        #region Methods

        public void Configure(EntityTypeBuilder<RetornoConsulta> builder)
        {


        }
        #endregion
    }
}
