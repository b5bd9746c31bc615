using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Configuração da entidade TCS_TRANSACAO_MENU.
    /// </summary>
    public class TCS_TRANSACAO_MENUConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_TRANSACAO_MENU>
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public TCS_TRANSACAO_MENUConfiguration()
        {

        }

    }

}
