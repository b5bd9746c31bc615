/*
 * Adds no fluent rules for PRODUTOS_GRUPO, so its mapping rests on the entity's attributes and EF6
 * conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class PRODUTOS_GRUPOConfiguration : EntityTypeConfiguration<PRODUTOS_GRUPO>
    {
        public PRODUTOS_GRUPOConfiguration()
        {
        }
    }
}
