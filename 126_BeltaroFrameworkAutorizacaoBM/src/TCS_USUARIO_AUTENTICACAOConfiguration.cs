/*
 * Fluent-API configuration for TCS_USUARIO_AUTENTICACAO that adds no rules, leaving the entity's
 * mapping to the attributes on its properties.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class TCS_USUARIO_AUTENTICACAOConfiguration : EntityTypeConfiguration<TCS_USUARIO_AUTENTICACAO>
    {
        public TCS_USUARIO_AUTENTICACAOConfiguration()
        {
        }
    }
}
