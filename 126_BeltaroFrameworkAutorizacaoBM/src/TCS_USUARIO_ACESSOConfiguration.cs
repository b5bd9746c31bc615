/*
 * Declares an empty Entity Framework type configuration for user access, adding no fluent mapping
 * beyond attributes.
 */
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Framework.Autorizacao.BM
{
    public class TCS_USUARIO_ACESSOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_USUARIO_ACESSO>
    {
    }
}
