/*
 * Registers erros_SAT during model building; the empty Configure leaves its table, key and columns
 * to EF Core conventions and class annotations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class ErrosSATConfiguration : IEntityTypeConfiguration<erros_SAT>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<erros_SAT> builder)
        {

        }

        #endregion
    }
}
