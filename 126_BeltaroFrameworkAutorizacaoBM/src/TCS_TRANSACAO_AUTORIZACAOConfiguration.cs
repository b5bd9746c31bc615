using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// Transação com regra de autorização
    /// </summary>
    public class TCS_TRANSACAO_AUTORIZACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_TRANSACAO_AUTORIZACAO>
    {
    }
}
