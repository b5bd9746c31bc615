/*
 * Adds no fluent rules for PRODUTOS_BARRA, so its mapping comes wholly from the attributes on the
 * entity and EF6 conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class PRODUTOS_BARRAConfiguration : EntityTypeConfiguration<PRODUTOS_BARRA>
    {
        public PRODUTOS_BARRAConfiguration()
        {
        }
    }
}
