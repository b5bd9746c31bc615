/*
 * Declares an empty Entity Framework fluent configuration for LJV_PARAMETRO. Its mapping rests
 * entirely on attributes and conventions, including the model's default schema, because the Table
 * attribute names no schema.
 */
namespace Beltaro.Framework.Loja.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    using EF    = System.Data.Entity ;
    using MC    = System.ComponentModel ;
    using DA    = System.ComponentModel.DataAnnotations ;
    using SC    = System.ComponentModel.DataAnnotations.Schema ;
#region EntityTypeConfiguration
    public class LJV_PARAMETROConfiguration : EF::ModelConfiguration.EntityTypeConfiguration<LJV_PARAMETRO>
    {
        public LJV_PARAMETROConfiguration()            
        {             
        }
    }
#endregion
}
