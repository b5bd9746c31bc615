/*
 * Declares an Entity Framework fluent configuration for LJV_MODULO_MENU whose constructor adds no
 * rules. The mapping therefore comes only from the entity's attributes and EF conventions, and
 * fluent calls placed here would override those attributes.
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
    public class LJV_MODULO_MENUConfiguration : EF::ModelConfiguration.EntityTypeConfiguration<LJV_MODULO_MENU>
    {
        public LJV_MODULO_MENUConfiguration()            
        {             
        }
    }
#endregion
}
