/*
 * Registers modeloSAT when the context builds its model. Configure has no body, so the entity's
 * table, key and column types come entirely from EF Core conventions and any annotations on the
 * class.
 */
using System.Linq.Expressions;

using Beltaro.MIDe.Client.Core.VALNENEX.EFCoreContext.Helper;
using Beltaro.MIDe.Client.Core.VALNENEX.Model;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration
{
    public class ModeloSATConfiguration : IEntityTypeConfiguration<modeloSAT>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<modeloSAT> builder)
        {
        }
        #endregion
    }
}
