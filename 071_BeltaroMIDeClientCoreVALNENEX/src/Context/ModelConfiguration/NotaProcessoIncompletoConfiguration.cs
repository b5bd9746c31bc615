/*
 * Lets OnModelCreating register notaProcessoIncompleto; with Configure empty, its table, primary
 * key and column types follow EF Core conventions and annotations on the class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class NotaProcessoIncompletoConfiguration : IEntityTypeConfiguration<notaProcessoIncompleto>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<notaProcessoIncompleto> builder)
        {

        }
        #endregion
    }
}
