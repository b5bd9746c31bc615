/*
 * Registers contingenciaOffHistSet with the model through an empty Configure, leaving its table
 * name, key and columns to EF Core conventions and any annotations on the class.
 */
namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class ContingenciaOffHistSetConfiguration : IEntityTypeConfiguration<contingenciaOffHistSet>
    {

        #region Methods
        public void Configure(EntityTypeBuilder<contingenciaOffHistSet> builder)
        {

        }
        #endregion

    }
}
