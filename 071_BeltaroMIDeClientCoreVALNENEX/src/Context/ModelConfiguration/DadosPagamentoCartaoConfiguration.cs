/*
 * Lets OnModelCreating register dadosPagamentoCartao; Configure adds no rules, so column types,
 * lengths and nullability come from the class's property types and annotations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Model;

    public class DadosPagamentoCartaoConfiguration : IEntityTypeConfiguration<dadosPagamentoCartao>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<dadosPagamentoCartao> builder)
        {

        }
        #endregion
    }
}
