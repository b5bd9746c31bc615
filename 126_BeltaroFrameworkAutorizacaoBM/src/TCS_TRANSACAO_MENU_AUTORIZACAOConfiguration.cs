/*
 * Declares an empty Entity Framework type configuration for menu links, adding no fluent mapping
 * beyond attributes.
 */
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Framework.Autorizacao.BM
{
    public class TCS_TRANSACAO_MENU_AUTORIZACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_TRANSACAO_MENU_AUTORIZACAO>
    {
    }
}
