/*
 * Registers fabricantes_autorizados with the model; since Configure is empty, its table name, key
 * and column types follow EF Core conventions and annotations on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class FabricantesAutorizadosConfiguration : IEntityTypeConfiguration<fabricantes_autorizados>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<fabricantes_autorizados> builder)
        {

        }
        #endregion
    }
}
