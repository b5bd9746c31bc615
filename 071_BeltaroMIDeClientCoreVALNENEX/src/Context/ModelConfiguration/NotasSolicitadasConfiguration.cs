/*
 * Registers notassolicitadas in the model without Fluent API rules, so its stored shape comes from
 * conventions and any attributes that the class itself declares.
 */
namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class NotasSolicitadasConfiguration : IEntityTypeConfiguration<notassolicitadas>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<notassolicitadas> builder)
        {

        }
        #endregion
    }
}
