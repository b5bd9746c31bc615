/*
 * Registers requisicaoSAT through OnModelCreating with an empty Configure, so conventions and any
 * class annotations decide its table, key and column types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class RequisicaoSATConfiguration : IEntityTypeConfiguration<requisicaoSAT>
    {
        #region Methods

        public void Configure(EntityTypeBuilder<requisicaoSAT> builder)
        {
        }

        #endregion
    }
}
