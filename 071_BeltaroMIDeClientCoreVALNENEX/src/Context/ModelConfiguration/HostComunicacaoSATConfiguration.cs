/*
 * Registers hostComunicacaoSAT through OnModelCreating; Configure adds nothing, so its key, column
 * types and nullability come from conventions and the class's own annotations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class HostComunicacaoSATConfiguration : IEntityTypeConfiguration<hostComunicacaoSAT>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<hostComunicacaoSAT> builder)
        {

        }
        #endregion
    }
}
