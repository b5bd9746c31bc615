/*
 * Adds no fluent rules for PRODUTOS_LINHAS, so the entity's attributes and EF6 conventions define
 * its mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class PRODUTOS_LINHASConfiguration : EntityTypeConfiguration<PRODUTOS_LINHAS>
    {
        public PRODUTOS_LINHASConfiguration()
        {
        }
    }
}
