/*
 * Adds no fluent rules for PRODUTOS_CATEGORIA, which is therefore mapped only by its attributes
 * and EF6 conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class PRODUTOS_CATEGORIAConfiguration : EntityTypeConfiguration<PRODUTOS_CATEGORIA>
    {
        public PRODUTOS_CATEGORIAConfiguration()
        {
        }
    }
}
